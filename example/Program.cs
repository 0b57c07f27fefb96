// Calls a Brilevo server through ApiSdk: dotnet run --project example -- http://127.0.0.1:5080
using ApiSdk.Brilevo;
using ApiSdk.Brilevo.Nanosubscription.PurchaseInstruction;
using ApiSdk.Models;
using Microsoft.Kiota.Abstractions.Authentication;
using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Bundle;

// The server base URL comes from the first command-line argument, so running without one throws
// IndexOutOfRangeException, and requests carry no credentials.
var adapter = new DefaultRequestAdapter(new AnonymousAuthenticationProvider()) { BaseUrl = args[0] };
var brilevo = new BrilevoRequestBuilder(new Dictionary<string, object>(), adapter);
// Account public key sent as the buyer when the purchase instruction is requested below.
const string buyer = "GEXAMPLEBUYERACCOUNT";

// The null-forgiving operator lets a null route list reach foreach, which would then throw, and
// route metadata is printed as raw JSON.
foreach (var route in (await brilevo.Routes.GetAsync())!)
    Console.WriteLine($"route {route.RouteId}: {string.Join(",", route.RouteMatch.Methods)} {route.RouteMatch.Path} {await KiotaJsonSerializer.SerializeAsStringAsync(route.RouteMetadata)}");

// Kept in its own variable because its first quote is the one bought below.
var quotes = await brilevo.Quote.GetAsync();
// Both requests finish while the array is built, before anything is printed, and Quote[0] asks for
// currency 0.
foreach (var (name, quote) in new[] { ("default currency", quotes), ("currency 0", await brilevo.Quote[0].GetAsync()) })
{
    Console.WriteLine($"quotes in the {name}:");
    foreach (var signed in quote!.Quotes!)
    {
        var q = signed.SignableEntity!;
        Console.WriteLine($"  {q.RouteId}: currency {q.Currency}, {q.MicroUnitPrice} micro units for {q.PricingStrategy!.Duration} s ({q.PricingStrategy.Type}), valid until {q.ValidityEndUnixTimestamp}, signature {signed.Signature}");
        foreach (var strategy in q.RateLimiterStrategies!)
            Console.WriteLine($"    rate limiter {await KiotaJsonSerializer.SerializeAsStringAsync(strategy)}");
    }
}

// Buys the first default-currency quote exactly as the server signed it, and an empty Quotes list
// throws ArgumentOutOfRangeException here.
var instruction = await brilevo.Nanosubscription.PurchaseInstruction.PostAsync(new PurchaseInstructionPostRequestBody { ClientPublicKey = buyer, RouteQuote = quotes!.Quotes![0] });
Console.WriteLine($"purchase instruction for {quotes.Quotes[0].SignableEntity!.RouteId}: authorisationToSign {instruction!.AuthorisationToSign}, transactionSignature {instruction.TransactionSignature}");
// Here the buyer's Stellar wallet would sign instruction.AuthorisationToSign; the example passes the instruction on as it came.
var token = await brilevo.Nanosubscription.Purchase.PostAsync(instruction);
var granted = token!.SignableEntity!;
Console.WriteLine($"granted access token #{granted.SequenceNumber}: {granted.ClientAccount} may call {granted.RouteId} until {granted.ExpirationUnixTimeStamp} under {granted.RateLimiterStrategies!.Count} rate limiters, signed {token.Signature} by {token.SigningPubkey}");
Console.WriteLine($"account information: {await KiotaJsonSerializer.SerializeAsStringAsync((await brilevo.Account.GetAsync())!)}");

try
{
    // This request is expected to fail, and the catch only handles an error that the SDK raises as
    // ProblemDetails, printing its status, title and detail.
    await brilevo.Quote[99].GetAsync();
}
catch (ProblemDetails problem)
{
    Console.WriteLine($"quote in currency 99: {problem.Status} {problem.Title}: {problem.Detail}");
}
