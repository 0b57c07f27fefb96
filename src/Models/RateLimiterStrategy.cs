/*
 * Wraps one of seven rate-limiter strategy shapes so that a single list element can hold whichever
 * shape the payload carries. Deserialization first calls CreateFromDiscriminatorValue, which reads
 * the "$type" field and creates at most one member. GetFieldDeserializers then hands the parser
 * that member's field actions. Serialize writes the first non-null member with no property name,
 * so its fields appear directly as this element's fields. All three methods check members in the
 * same fixed order, so if several are set only the earliest counts. GrantedAccessToken builds its
 * RateLimiterStrategies list through this factory.
 */
using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
namespace ApiSdk.Models {
    // There is no AdditionalData dictionary here, unlike the other models, so every field is
    // handled by whichever member is set.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class RateLimiterStrategy : IComposedTypeWrapper, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Composed type representation for type <see cref="RateLimiterStrategyCallCount"/></summary>
        public RateLimiterStrategyCallCount RateLimiterStrategyCallCount { get; set; }
        /// <summary>Composed type representation for type <see cref="RateLimiterStrategyCallRate"/></summary>
        public RateLimiterStrategyCallRate RateLimiterStrategyCallRate { get; set; }
        /// <summary>Composed type representation for type <see cref="RateLimiterStrategyCredit"/></summary>
        public RateLimiterStrategyCredit RateLimiterStrategyCredit { get; set; }
        /// <summary>Composed type representation for type <see cref="RateLimiterStrategyDataLimitDownload"/></summary>
        public RateLimiterStrategyDataLimitDownload RateLimiterStrategyDataLimitDownload { get; set; }
        /// <summary>Composed type representation for type <see cref="RateLimiterStrategyDataLimitUpload"/></summary>
        public RateLimiterStrategyDataLimitUpload RateLimiterStrategyDataLimitUpload { get; set; }
        /// <summary>Composed type representation for type <see cref="RateLimiterStrategyStreamRateDownload"/></summary>
        public RateLimiterStrategyStreamRateDownload RateLimiterStrategyStreamRateDownload { get; set; }
        /// <summary>Composed type representation for type <see cref="RateLimiterStrategyStreamRateUpload"/></summary>
        public RateLimiterStrategyStreamRateUpload RateLimiterStrategyStreamRateUpload { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="RateLimiterStrategy"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static RateLimiterStrategy CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            // The discriminator is the "$type" child node. If it is absent, the null-conditional
            // call leaves mappingValue null, and every comparison below then returns false.
            var mappingValueNode = parseNode.GetChildNode("$type");
            var mappingValue = mappingValueNode?.GetStringValue();
            var result = new RateLimiterStrategy();
            // The comparison ignores case, so "$type": "callcount" or "CALLCOUNT" both select this
            // branch. Only one branch can run, so at most one member is ever created here.
            if("CallCount".Equals(mappingValue, StringComparison.OrdinalIgnoreCase)) {
                result.RateLimiterStrategyCallCount = new RateLimiterStrategyCallCount();
            } else if("CallRate".Equals(mappingValue, StringComparison.OrdinalIgnoreCase)) {
                result.RateLimiterStrategyCallRate = new RateLimiterStrategyCallRate();
            } else if("Credit".Equals(mappingValue, StringComparison.OrdinalIgnoreCase)) {
                result.RateLimiterStrategyCredit = new RateLimiterStrategyCredit();
            } else if("DataLimitDownload".Equals(mappingValue, StringComparison.OrdinalIgnoreCase)) {
                result.RateLimiterStrategyDataLimitDownload = new RateLimiterStrategyDataLimitDownload();
            } else if("DataLimitUpload".Equals(mappingValue, StringComparison.OrdinalIgnoreCase)) {
                result.RateLimiterStrategyDataLimitUpload = new RateLimiterStrategyDataLimitUpload();
            } else if("StreamRateDownload".Equals(mappingValue, StringComparison.OrdinalIgnoreCase)) {
                result.RateLimiterStrategyStreamRateDownload = new RateLimiterStrategyStreamRateDownload();
            } else if("StreamRateUpload".Equals(mappingValue, StringComparison.OrdinalIgnoreCase)) {
                result.RateLimiterStrategyStreamRateUpload = new RateLimiterStrategyStreamRateUpload();
            }
            // An unknown or missing discriminator, for example "$type": "Other", returns a wrapper
            // with all seven members null. GetFieldDeserializers then returns an empty map and
            // Serialize writes nothing for it.
            return result;
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The parser calls this on the object returned by the factory. Delegating to the
            // created member lets the parsed fields fill that member instance rather than the
            // wrapper. The check order matches Serialize.
            if(RateLimiterStrategyCallCount != null) {
                return RateLimiterStrategyCallCount.GetFieldDeserializers();
            } else if(RateLimiterStrategyCallRate != null) {
                return RateLimiterStrategyCallRate.GetFieldDeserializers();
            } else if(RateLimiterStrategyCredit != null) {
                return RateLimiterStrategyCredit.GetFieldDeserializers();
            } else if(RateLimiterStrategyDataLimitDownload != null) {
                return RateLimiterStrategyDataLimitDownload.GetFieldDeserializers();
            } else if(RateLimiterStrategyDataLimitUpload != null) {
                return RateLimiterStrategyDataLimitUpload.GetFieldDeserializers();
            } else if(RateLimiterStrategyStreamRateDownload != null) {
                return RateLimiterStrategyStreamRateDownload.GetFieldDeserializers();
            } else if(RateLimiterStrategyStreamRateUpload != null) {
                return RateLimiterStrategyStreamRateUpload.GetFieldDeserializers();
            }
            // Reached only when no member was set, which happens after an unrecognised "$type".
            // The parser then has no actions for this element's fields.
            return new Dictionary<string, Action<IParseNode>>();
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // The null check runs before any member is inspected, so a missing writer fails even
            // when the wrapper is empty.
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            if(RateLimiterStrategyCallCount != null) {
                // The null key writes the member inline rather than under a property name. A
                // strategy in a list is therefore written as the member's own object, with no
                // extra nesting.
                writer.WriteObjectValue<RateLimiterStrategyCallCount>(null, RateLimiterStrategyCallCount);
            } else if(RateLimiterStrategyCallRate != null) {
                writer.WriteObjectValue<RateLimiterStrategyCallRate>(null, RateLimiterStrategyCallRate);
            } else if(RateLimiterStrategyCredit != null) {
                writer.WriteObjectValue<RateLimiterStrategyCredit>(null, RateLimiterStrategyCredit);
            } else if(RateLimiterStrategyDataLimitDownload != null) {
                writer.WriteObjectValue<RateLimiterStrategyDataLimitDownload>(null, RateLimiterStrategyDataLimitDownload);
            } else if(RateLimiterStrategyDataLimitUpload != null) {
                writer.WriteObjectValue<RateLimiterStrategyDataLimitUpload>(null, RateLimiterStrategyDataLimitUpload);
            } else if(RateLimiterStrategyStreamRateDownload != null) {
                writer.WriteObjectValue<RateLimiterStrategyStreamRateDownload>(null, RateLimiterStrategyStreamRateDownload);
            } else if(RateLimiterStrategyStreamRateUpload != null) {
                // If several members are set, only the first in this order is written. If none is
                // set, the method writes nothing.
                writer.WriteObjectValue<RateLimiterStrategyStreamRateUpload>(null, RateLimiterStrategyStreamRateUpload);
            }
        }
    }
}
