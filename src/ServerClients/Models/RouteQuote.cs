#pragma warning disable CS0618
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
namespace ApiSdk.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class RouteQuote : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Identifies which currency will be used for payment by the client.</summary>
        public int? Currency { get; set; }
        /// <summary>UTC Unix timestamp (seconds) at which the Server signed this quote structure, used for receipt/accounting purposes.</summary>
        public long? IssueUnixTimestamp { get; set; }
        /// <summary>The unit price per mbit or token.</summary>
        public int? MicroUnitPrice { get; set; }
        /// <summary>The pricing strategy to be used by the client.</summary>
        public PricingStrategy? PricingStrategy { get; set; }
        /// <summary>Suggested rate limiters to use.</summary>
        public List<RateLimiterStrategy>? RateLimiterStrategies { get; set; }
        /// <summary>Route this GrantedAccessToken has access to reach.</summary>
        public string? RouteId { get; set; }
        /// <summary>Address of the recipient of revenue credited for this access token.</summary>
        public string? ServerFundsRecipient { get; set; }
        /// <summary>Address which acts as the client's deposit address, which submitted funds may be refunded from. Different from the Signing Pubkey address for security reasons.</summary>
        public string? SigningAddress { get; set; }
        /// <summary>Pubkey of the server, used to verify that GrantedAccessTokens are signed with the server's corresponding private signing key.</summary>
        public string? SigningPubkey { get; set; }
        /// <summary>UTC Unix timestamp (seconds) at which this granted access will become invalid and so payment should not be submitted anymore.</summary>
        public long? ValidityEndUnixTimestamp { get; set; }
        /// <summary>
        /// Instantiates a new RouteQuote and sets the default values.
        /// </summary>
        public RouteQuote() {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="RouteQuote"/></returns>
        /// </summary>
        public static RouteQuote CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new RouteQuote();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>> {
                {"currency", n => { Currency = n.GetIntValue(); } },
                {"issueUnixTimestamp", n => { IssueUnixTimestamp = n.GetLongValue(); } },
                {"microUnitPrice", n => { MicroUnitPrice = n.GetIntValue(); } },
                {"pricingStrategy", n => { PricingStrategy = n.GetObjectValue<global::ApiSdk.Models.PricingStrategy>(global::ApiSdk.Models.PricingStrategy.CreateFromDiscriminatorValue); } },
                {"rateLimiterStrategies", n => { RateLimiterStrategies = n.GetCollectionOfObjectValues<global::ApiSdk.Models.RateLimiterStrategy>(global::ApiSdk.Models.RateLimiterStrategy.CreateFromDiscriminatorValue)?.AsList(); } },
                {"routeId", n => { RouteId = n.GetStringValue(); } },
                {"serverFundsRecipient", n => { ServerFundsRecipient = n.GetStringValue(); } },
                {"signingAddress", n => { SigningAddress = n.GetStringValue(); } },
                {"signingPubkey", n => { SigningPubkey = n.GetStringValue(); } },
                {"validityEndUnixTimestamp", n => { ValidityEndUnixTimestamp = n.GetLongValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteIntValue("currency", Currency);
            writer.WriteLongValue("issueUnixTimestamp", IssueUnixTimestamp);
            writer.WriteIntValue("microUnitPrice", MicroUnitPrice);
            writer.WriteObjectValue<global::ApiSdk.Models.PricingStrategy>("pricingStrategy", PricingStrategy);
            writer.WriteCollectionOfObjectValues<global::ApiSdk.Models.RateLimiterStrategy>("rateLimiterStrategies", RateLimiterStrategies);
            writer.WriteStringValue("routeId", RouteId);
            writer.WriteStringValue("serverFundsRecipient", ServerFundsRecipient);
            writer.WriteStringValue("signingAddress", SigningAddress);
            writer.WriteStringValue("signingPubkey", SigningPubkey);
            writer.WriteLongValue("validityEndUnixTimestamp", ValidityEndUnixTimestamp);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
