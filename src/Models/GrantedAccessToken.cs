using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
namespace ApiSdk.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class GrantedAccessToken : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The ClientAccount property</summary>
        public string ClientAccount { get; set; }
        /// <summary>The ExpirationUnixTimeStamp property</summary>
        public long? ExpirationUnixTimeStamp { get; set; }
        /// <summary>The RateLimiterStrategies property</summary>
        public List<RateLimiterStrategy> RateLimiterStrategies { get; set; }
        /// <summary>The RouteId property</summary>
        public string RouteId { get; set; }
        /// <summary>The ScaleOutVirtualNode property</summary>
        public int? ScaleOutVirtualNode { get; set; }
        /// <summary>The SequenceNumber property</summary>
        public long? SequenceNumber { get; set; }
        /// <summary>The SigningPubkey property</summary>
        public string SigningPubkey { get; set; }
        /// <summary>
        /// Instantiates a new GrantedAccessToken and sets the default values.
        /// </summary>
        public GrantedAccessToken()
        {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="GrantedAccessToken"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static GrantedAccessToken CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new GrantedAccessToken();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>> {
                {"clientAccount", n => { ClientAccount = n.GetStringValue(); } },
                {"expirationUnixTimeStamp", n => { ExpirationUnixTimeStamp = n.GetLongValue(); } },
                {"rateLimiterStrategies", n => { RateLimiterStrategies = n.GetCollectionOfObjectValues<RateLimiterStrategy>(RateLimiterStrategy.CreateFromDiscriminatorValue)?.AsList(); } },
                {"routeId", n => { RouteId = n.GetStringValue(); } },
                {"scaleOutVirtualNode", n => { ScaleOutVirtualNode = n.GetIntValue(); } },
                {"sequenceNumber", n => { SequenceNumber = n.GetLongValue(); } },
                {"signingPubkey", n => { SigningPubkey = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("clientAccount", ClientAccount);
            writer.WriteLongValue("expirationUnixTimeStamp", ExpirationUnixTimeStamp);
            writer.WriteCollectionOfObjectValues<RateLimiterStrategy>("rateLimiterStrategies", RateLimiterStrategies);
            writer.WriteStringValue("routeId", RouteId);
            writer.WriteIntValue("scaleOutVirtualNode", ScaleOutVirtualNode);
            writer.WriteLongValue("sequenceNumber", SequenceNumber);
            writer.WriteStringValue("signingPubkey", SigningPubkey);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
