using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Serialization;
namespace ApiSdk.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class RateLimiterStrategyCredit : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The Credits property</summary>
        public int? Credits { get; set; }
        /// <summary>The Description property</summary>
        public string Description { get; set; }
        /// <summary>The Type property</summary>
        public RateLimiterStrategyCredit_Type? Type { get; set; }
        /// <summary>
        /// Instantiates a new RateLimiterStrategyCredit and sets the default values.
        /// </summary>
        public RateLimiterStrategyCredit()
        {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="RateLimiterStrategyCredit"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static RateLimiterStrategyCredit CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new RateLimiterStrategyCredit();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>> {
                {"credits", n => { Credits = n.GetIntValue(); } },
                {"description", n => { Description = n.GetStringValue(); } },
                {"$type", n => { Type = n.GetEnumValue<RateLimiterStrategyCredit_Type>(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            writer.WriteIntValue("credits", Credits);
            writer.WriteStringValue("description", Description);
            writer.WriteEnumValue<RateLimiterStrategyCredit_Type>("$type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
