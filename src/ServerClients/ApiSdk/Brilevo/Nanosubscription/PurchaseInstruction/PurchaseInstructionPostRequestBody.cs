#pragma warning disable CS0618
using ApiSdk.Models;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace ApiSdk.Brilevo.Nanosubscription.PurchaseInstruction {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class PurchaseInstructionPostRequestBody : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Public key of the client&apos;s account, which buys the route quote.</summary>
        public string? ClientPublicKey { get; set; }
        /// <summary>The route quote to buy, as the server signed it.</summary>
        public global::ApiSdk.Models.SignedEntityOfRouteQuote? RouteQuote { get; set; }
        /// <summary>
        /// Instantiates a new PurchaseInstructionPostRequestBody and sets the default values.
        /// </summary>
        public PurchaseInstructionPostRequestBody() {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="PurchaseInstructionPostRequestBody"/></returns>
        /// </summary>
        public static PurchaseInstructionPostRequestBody CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new PurchaseInstructionPostRequestBody();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>> {
                {"clientPublicKey", n => { ClientPublicKey = n.GetStringValue(); } },
                {"routeQuote", n => { RouteQuote = n.GetObjectValue<global::ApiSdk.Models.SignedEntityOfRouteQuote>(global::ApiSdk.Models.SignedEntityOfRouteQuote.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("clientPublicKey", ClientPublicKey);
            writer.WriteObjectValue<global::ApiSdk.Models.SignedEntityOfRouteQuote>("routeQuote", RouteQuote);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
