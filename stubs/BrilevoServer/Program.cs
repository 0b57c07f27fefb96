// A stand-in for the Brilevo server, the paid API gateway that ApiSdk calls; not the real server.
// There is no Stellar network behind it and nothing is paid: it signs with HMAC-SHA256 under the
// signingKey of brilevo.json in place of the server's ed25519 key, computes every answer from
// brilevo.json and the request, and keeps the access it grants in memory only.
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;

var settings = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "brilevo.json")))!;
var key = Encoding.UTF8.GetBytes((string)settings["signingKey"]!);
var pubkey = (string)settings["signingPubkey"]!;
var currencies = settings["acceptedCurrencies"]!.AsArray().Select(c => (int)c!).ToList();
var routes = settings["routes"]!.AsArray().Select(r => r!).ToList();
string[] termKeys = ["routeId", "currency", "microUnitPrice", "validityEndUnixTimestamp"];
var grants = new ConcurrentQueue<(string ClientAccount, string RouteId)>();
long sequenceNumber = 0;

string Sign(string text) => Convert.ToBase64String(HMACSHA256.HashData(key, Encoding.UTF8.GetBytes(text)));
// The terms of a quote that its signature covers.
string Terms(JsonNode? quote) => string.Join("|", termKeys.Select(k => quote?[k]?.ToJsonString()));
IResult Problem(string detail) => Results.Problem(detail, statusCode: 400, title: "Bad Request");

IResult Quotes(int currency)
{
    if (!currencies.Contains(currency)) return Problem($"Currency {currency} is not accepted; this server accepts {string.Join(", ", currencies)}.");
    var now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
    var quotes = routes.Select(route =>
    {
        var quote = new JsonObject
        {
            ["currency"] = currency,
            ["issueUnixTimestamp"] = now,
            ["microUnitPrice"] = route["pricingStrategy"]!["microUnitPrice"]!.DeepClone(),
            ["pricingStrategy"] = route["pricingStrategy"]!.DeepClone(),
            ["rateLimiterStrategies"] = route["rateLimiterStrategies"]!.DeepClone(),
            ["routeId"] = route["routeId"]!.DeepClone(),
            ["serverFundsRecipient"] = settings["serverFundsRecipient"]!.DeepClone(),
            ["signingAddress"] = settings["signingAddress"]!.DeepClone(),
            ["signingPubkey"] = pubkey,
            ["validityEndUnixTimestamp"] = now + (long)settings["quoteValiditySeconds"]!,
        };
        return (JsonNode)new JsonObject { ["signableEntity"] = quote, ["signature"] = Sign(Terms(quote)), ["signingPubkey"] = pubkey };
    });
    return Results.Json(new JsonObject { ["quotes"] = new JsonArray(quotes.ToArray()) });
}

var app = WebApplication.CreateBuilder(args).Build();

app.MapGet("/brilevo/routes", () => Results.Json(new JsonArray(routes.Select(route => (JsonNode)new JsonObject
{
    ["routeId"] = route["routeId"]!.DeepClone(),
    ["routeMatch"] = route["routeMatch"]!.DeepClone(),
    ["routeMetadata"] = route["routeMetadata"]!.DeepClone(),
}).ToArray())));

app.MapGet("/brilevo/quote", () => Quotes(currencies[0]));
app.MapGet("/brilevo/quote/{currency}", (int currency) => Quotes(currency));

app.MapPost("/brilevo/nanosubscription/purchaseInstruction", (JsonObject body) =>
{
    var buyer = (string?)body["clientPublicKey"];
    var quote = body["routeQuote"]?["signableEntity"];
    if (string.IsNullOrEmpty(buyer)) return Problem("clientPublicKey is empty.");
    if ((string?)body["routeQuote"]?["signature"] != Sign(Terms(quote))) return Problem("The route quote's signature does not match its terms.");
    // What the server would submit to the Stellar network: the quote's terms, its rate limiters and the buyer.
    var transaction = new JsonObject { ["clientAccount"] = buyer, ["rateLimiterStrategies"] = quote!["rateLimiterStrategies"]?.DeepClone() };
    foreach (var k in termKeys) transaction[k] = quote[k]!.DeepClone();
    var stellarTransaction = Convert.ToBase64String(Encoding.UTF8.GetBytes(transaction.ToJsonString()));
    var preimage = Encoding.UTF8.GetBytes($"{buyer}|{Terms(quote)}");
    return Results.Json(new JsonObject
    {
        ["authorisationPreimageXdr"] = Convert.ToBase64String(preimage),
        ["authorisationToSign"] = Convert.ToBase64String(SHA256.HashData(preimage)),
        ["stellarTransaction"] = stellarTransaction,
        ["transactionSignature"] = Sign(stellarTransaction),
    });
});

app.MapPost("/brilevo/nanosubscription/purchase", (JsonObject body) =>
{
    var stellarTransaction = (string?)body["stellarTransaction"] ?? "";
    if ((string?)body["transactionSignature"] != Sign(stellarTransaction)) return Problem("The transaction is not signed by this server.");
    var transaction = JsonNode.Parse(Convert.FromBase64String(stellarTransaction))!;
    var routeId = (string)transaction["routeId"]!;
    var buyer = (string)transaction["clientAccount"]!;
    var route = routes.First(r => (string?)r["routeId"] == routeId);
    var token = new JsonObject
    {
        ["clientAccount"] = buyer,
        ["expirationUnixTimeStamp"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds() + (long)route["pricingStrategy"]!["duration"]!,
        ["rateLimiterStrategies"] = transaction["rateLimiterStrategies"]?.DeepClone(),
        ["routeId"] = routeId,
        ["scaleOutVirtualNode"] = 0,
        ["sequenceNumber"] = Interlocked.Increment(ref sequenceNumber),
        ["signingPubkey"] = pubkey,
    };
    grants.Enqueue((buyer, routeId));
    return Results.Json(new JsonObject { ["signableEntity"] = token, ["signature"] = Sign(token.ToJsonString()), ["signingPubkey"] = pubkey });
});

app.MapGet("/brilevo/account", () => Results.Json(new JsonObject
{
    ["accounts"] = new JsonArray(grants.GroupBy(g => g.ClientAccount).Select(account => (JsonNode)new JsonObject
    {
        ["clientAccount"] = account.Key,
        ["routeIds"] = new JsonArray(account.Select(g => g.RouteId).Distinct().Select(r => (JsonNode)r).ToArray()),
    }).ToArray()),
}));

app.Run();
