using System.Text.Json.Nodes;
using ApiSdk.Brilevo;
using ApiSdk.Brilevo.Nanosubscription.PurchaseInstruction;
using ApiSdk.Models;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Kiota.Abstractions.Authentication;
using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Bundle;

namespace ApiSdk.Tests;

// Each job through BrilevoRequestBuilder, as a caller builds it, against the stand-in server hosted in memory.
public class BrilevoTests : IClassFixture<WebApplicationFactory<Program>>
{
    /// <summary>
    /// Read from the test output directory, which is also where the in-process server looks for the
    /// file.
    /// </summary>
    static readonly JsonNode Settings = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "brilevo.json")))!;
    static readonly List<JsonNode> ConfiguredRoutes = Settings["routes"]!.AsArray().Select(r => r!).ToList();
    static readonly List<int> AcceptedCurrencies = Settings["acceptedCurrencies"]!.AsArray().Select(c => (int)c!).ToList();
    readonly BrilevoRequestBuilder brilevo;

    public BrilevoTests(WebApplicationFactory<Program> server)
    {
        // The adapter fills the {+baseurl} part of each builder's URL template from BaseUrl. That
        // is why the builder below is given no path parameters. The HttpClient routes requests to
        // the in-memory server rather than a real socket.
        var adapter = new DefaultRequestAdapter(new AnonymousAuthenticationProvider(), httpClient: server.CreateClient()) { BaseUrl = "http://localhost" };
        brilevo = new BrilevoRequestBuilder(new Dictionary<string, object>(), adapter);
    }

    /// <summary>
    /// Turns a Kiota model back into JSON text and parses it, so that it can be compared
    /// structurally with the configured JSON nodes.
    /// </summary>
    static async Task<JsonNode?> AsJson(IParsable value) => JsonNode.Parse(await KiotaJsonSerializer.SerializeAsStringAsync(value));

    // Every field of each rate limiter strategy, its "$type" too, is read into the member that "$type" names and written back.
    static async Task AssertRateLimiters(JsonNode expected, List<RateLimiterStrategy> strategies)
    {
        // The counts are checked first because Zip stops at the shorter sequence, so a dropped
        // strategy would otherwise pass unnoticed.
        Assert.Equal(expected.AsArray().Count, strategies.Count);
        foreach (var (configured, strategy) in expected.AsArray().Zip(strategies))
        {
            // A $type of T looks up the property RateLimiterStrategyT. If no such property exists,
            // GetProperty gives null and GetValue throws, so an unknown $type fails the test just
            // as a null member does.
            Assert.NotNull(typeof(RateLimiterStrategy).GetProperty("RateLimiterStrategy" + (string)configured!["$type"]!)!.GetValue(strategy));
            var written = await AsJson(strategy);
            Assert.True(JsonNode.DeepEquals(configured, written), $"{configured.ToJsonString()} != {written}");
        }
    }

    [Fact]
    public async Task Routes_ListsEachConfiguredRouteWithItsMatch()
    {
        var routes = (await brilevo.Routes.GetAsync())!;

        // Comparing the id sequences checks both the count and the order, which the Zip below
        // relies on. The server lists routes in configuration order.
        Assert.Equal(ConfiguredRoutes.Select(r => (string)r["routeId"]!), routes.Select(r => r.RouteId));
        foreach (var (configured, route) in ConfiguredRoutes.Zip(routes))
        {
            Assert.Equal((string)configured["routeMatch"]!["path"]!, route.RouteMatch.Path);
            Assert.Equal(configured["routeMatch"]!["methods"]!.AsArray().Select(m => (string)m!), route.RouteMatch.Methods);
        }
    }

    [Fact]
    public async Task Quote_InTheDefaultCurrency_ParsesPricingAndEveryRateLimiterType()
    {
        // The parameterless quote endpoint answers in currencies[0], which is why the currency
        // expected below is AcceptedCurrencies[0].
        var quotes = (await brilevo.Quote.GetAsync())!.Quotes!;

        Assert.Equal(ConfiguredRoutes.Count, quotes.Count);
        foreach (var (configured, signed) in ConfiguredRoutes.Zip(quotes))
        {
            var quote = signed.SignableEntity!;
            Assert.Equal((string)configured["routeId"]!, quote.RouteId);
            Assert.Equal(AcceptedCurrencies[0], quote.Currency);
            // This requires every configured route's pricing strategy to be read as Basic.
            Assert.Equal(PricingStrategy_Type.Basic, quote.PricingStrategy!.Type);
            Assert.Equal((int)configured["pricingStrategy"]!["duration"]!, quote.PricingStrategy.Duration);
            // The server copies microUnitPrice out of each route's pricingStrategy into the quote
            // itself.
            Assert.Equal((int)configured["pricingStrategy"]!["microUnitPrice"]!, quote.MicroUnitPrice);
            Assert.False(string.IsNullOrEmpty(signed.Signature));
            await AssertRateLimiters(configured["rateLimiterStrategies"]!, quote.RateLimiterStrategies!);
        }
        // Checks the configuration rather than the server: the routes together must use seven
        // distinct $type values. A brilevo.json that loses a type fails here instead of quietly
        // testing less.
        Assert.Equal(7, ConfiguredRoutes.SelectMany(r => r["rateLimiterStrategies"]!.AsArray()).Select(s => (string)s!["$type"]!).Distinct().Count());
    }

    [Fact]
    public async Task Quote_InAChosenCurrency_GivesThatCurrencyAndRefusesAnUnacceptedOne()
    {
        // AcceptedCurrencies[1] requires at least two accepted currencies in the configuration.
        var quotes = (await brilevo.Quote[AcceptedCurrencies[1]].GetAsync())!.Quotes!;
        Assert.Equal(ConfiguredRoutes.Count, quotes.Count);
        Assert.All(quotes, q => Assert.Equal(AcceptedCurrencies[1], q.SignableEntity!.Currency));

        // One more than the largest accepted currency can never be in the list. For example, with
        // 1 and 2 accepted it asks for 3, and the server's Quotes answers with a 400 problem.
        var problem = await Assert.ThrowsAsync<ProblemDetails>(() => brilevo.Quote[AcceptedCurrencies.Max() + 1].GetAsync());
        Assert.Equal(400, problem.Status);
    }

    [Fact]
    public async Task PurchaseInstruction_ForAQuoteAndABuyer_IsFilled()
    {
        var quote = (await brilevo.Quote.GetAsync())!.Quotes![0];

        // The server recomputes the signature over routeId, currency, microUnitPrice and
        // validityEndUnixTimestamp as JSON text. A success here therefore also shows that these
        // fields come back unchanged after the quote's round trip through the Kiota model.
        var instruction = (await brilevo.Nanosubscription.PurchaseInstruction.PostAsync(new PurchaseInstructionPostRequestBody { ClientPublicKey = "GBUYERINSTRUCTION", RouteQuote = quote }))!;

        Assert.False(string.IsNullOrEmpty(instruction.StellarTransaction));
        Assert.False(string.IsNullOrEmpty(instruction.AuthorisationPreimageXdr));
        Assert.False(string.IsNullOrEmpty(instruction.AuthorisationToSign));
        Assert.False(string.IsNullOrEmpty(instruction.TransactionSignature));
    }

    [Fact]
    public async Task Purchase_GrantsASignedTokenForTheRouteAndBuyer_AndTheAccountHoldsIt()
    {
        const string buyer = "GBUYERPURCHASE";
        // The last quote is paired with ConfiguredRoutes[^1] below. This relies on quotes arriving
        // in configuration order.
        var quote = (await brilevo.Quote.GetAsync())!.Quotes![^1];
        var instruction = await brilevo.Nanosubscription.PurchaseInstruction.PostAsync(new PurchaseInstructionPostRequestBody { ClientPublicKey = buyer, RouteQuote = quote });

        // The instruction is posted as-is. The server accepts it only if transactionSignature
        // matches its HMAC of stellarTransaction, then records a grant for the buyer and route.
        var token = (await brilevo.Nanosubscription.Purchase.PostAsync(instruction!))!;

        var granted = token.SignableEntity!;
        Assert.Equal(quote.SignableEntity!.RouteId, granted.RouteId);
        Assert.Equal(buyer, granted.ClientAccount);
        Assert.False(string.IsNullOrEmpty(token.Signature));
        await AssertRateLimiters(ConfiguredRoutes[^1]["rateLimiterStrategies"]!, granted.RateLimiterStrategies!);

        // Grants from other tests in the class may already be present, because the server is
        // shared. The unique buyer name together with Single isolates this test's account.
        var accounts = (await AsJson((await brilevo.Account.GetAsync())!))!["accounts"]!.AsArray();
        var account = accounts.Single(a => (string)a!["clientAccount"]! == buyer)!;
        // The server de-duplicates route ids per account, and this buyer made one purchase, so
        // exactly one id is expected.
        Assert.Equal([granted.RouteId], account["routeIds"]!.AsArray().Select(r => (string)r!));
    }

    [Fact]
    public async Task TamperedRequests_AreRefusedWithProblemDetails400()
    {
        // The quote is fetched fresh, so the price change made below does not leak into other
        // tests.
        var quote = (await brilevo.Quote.GetAsync())!.Quotes![0];
        var instructions = brilevo.Nanosubscription.PurchaseInstruction;

        // The server checks for an empty clientPublicKey before it checks the signature, so this
        // 400 comes from that first check.
        var emptyBuyer = await Assert.ThrowsAsync<ProblemDetails>(() => instructions.PostAsync(new PurchaseInstructionPostRequestBody { ClientPublicKey = "", RouteQuote = quote }));
        Assert.Equal(400, emptyBuyer.Status);

        var instruction = (await instructions.PostAsync(new PurchaseInstructionPostRequestBody { ClientPublicKey = "GBUYERTAMPER", RouteQuote = quote }))!;
        // AuthorisationToSign is the base64 SHA-256 of the preimage, not the server's HMAC of
        // stellarTransaction. Purchase therefore rejects the instruction before it records any
        // grant.
        instruction.TransactionSignature = instruction.AuthorisationToSign;
        var forgedTransaction = await Assert.ThrowsAsync<ProblemDetails>(() => brilevo.Nanosubscription.Purchase.PostAsync(instruction));
        Assert.Equal(400, forgedTransaction.Status);

        // Only the signed terms change; the signature stays the same. For example, a price of 100
        // becomes 99, the terms text no longer matches the signature, and purchaseInstruction
        // returns 400.
        quote.SignableEntity!.MicroUnitPrice -= 1;
        var changedPrice = await Assert.ThrowsAsync<ProblemDetails>(() => instructions.PostAsync(new PurchaseInstructionPostRequestBody { ClientPublicKey = "GBUYERTAMPER", RouteQuote = quote }));
        Assert.Equal(400, changedPrice.Status);
    }
}
