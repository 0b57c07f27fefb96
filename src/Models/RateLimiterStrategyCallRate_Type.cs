/*
 * Declares a one-member enum whose value travels in JSON as the string CallRate, set by the
 * EnumMember attribute.
 */
using System.Runtime.Serialization;
namespace ApiSdk.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public enum RateLimiterStrategyCallRate_Type
    #pragma warning restore CS1591
    {
        [EnumMember(Value = "CallRate")]
        #pragma warning disable CS1591
        CallRate,
        #pragma warning restore CS1591
    }
}
