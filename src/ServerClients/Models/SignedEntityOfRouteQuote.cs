#pragma warning disable CS0618
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Kiota.Abstractions.Serialization;
namespace ApiSdk.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class SignedEntityOfRouteQuote : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Entity that is being signed. Can be casted to any type assuming you know what type the server will return from the context of where you requested it.</summary>
        public RouteQuote? SignableEntity { get; set; }
        /// <summary>Standard base64 encoded ed25519 signature of the object, with the private signing key corresponding to the signing pubkeys declared in the object.</summary>
        public string? Signature { get; set; }
        /// <summary>Pubkey of the server, used to verify that GrantedAccessTokens are signed with the server's corresponding private signing key.</summary>
        public string? SigningPubkey { get; set; }
        /// <summary>
        /// Instantiates a new SignedEntityOfRouteQuote and sets the default values.
        /// </summary>
        public SignedEntityOfRouteQuote() {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="SignedEntityOfRouteQuote"/></returns>
        /// </summary>
        public static SignedEntityOfRouteQuote CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new SignedEntityOfRouteQuote();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>> {
                {"signableEntity", n => { SignableEntity = n.GetObjectValue<global::ApiSdk.Models.RouteQuote>(global::ApiSdk.Models.RouteQuote.CreateFromDiscriminatorValue); } },
                {"signature", n => { Signature = n.GetStringValue(); } },
                {"signingPubkey", n => { SigningPubkey = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<global::ApiSdk.Models.RouteQuote>("signableEntity", SignableEntity);
            writer.WriteStringValue("signature", Signature);
            writer.WriteStringValue("signingPubkey", SigningPubkey);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
