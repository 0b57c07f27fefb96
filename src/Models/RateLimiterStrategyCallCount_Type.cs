/*
 * Declares a one-member enum whose value travels in JSON as the string CallCount, set by the
 * EnumMember attribute.
 */
using System.Runtime.Serialization;
namespace ApiSdk.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public enum RateLimiterStrategyCallCount_Type
    #pragma warning restore CS1591
    {
        [EnumMember(Value = "CallCount")]
        #pragma warning disable CS1591
        CallCount,
        #pragma warning restore CS1591
    }
}
