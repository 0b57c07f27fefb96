using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Serialization;
namespace ApiSdk.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class ProxiedRoute : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The RouteId property</summary>
        public string RouteId { get; set; }
        /// <summary>The RouteMatch property</summary>
        public RouteMatch RouteMatch { get; set; }
        /// <summary>The RouteMetadata property</summary>
        public ProxiedRoute_routeMetadata RouteMetadata { get; set; }
        /// <summary>
        /// Instantiates a new ProxiedRoute and sets the default values.
        /// </summary>
        public ProxiedRoute()
        {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="ProxiedRoute"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static ProxiedRoute CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new ProxiedRoute();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>> {
                {"routeId", n => { RouteId = n.GetStringValue(); } },
                {"routeMatch", n => { RouteMatch = n.GetObjectValue<RouteMatch>(Models.RouteMatch.CreateFromDiscriminatorValue); } },
                {"routeMetadata", n => { RouteMetadata = n.GetObjectValue<ProxiedRoute_routeMetadata>(ProxiedRoute_routeMetadata.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("routeId", RouteId);
            writer.WriteObjectValue<RouteMatch>("routeMatch", RouteMatch);
            writer.WriteObjectValue<ProxiedRoute_routeMetadata>("routeMetadata", RouteMetadata);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
