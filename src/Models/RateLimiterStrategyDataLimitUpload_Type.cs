/*
 * Declares a one-member enum whose only value travels in JSON as the string DataLimitUpload, set
 * by the EnumMember attribute.
 */
using System.Runtime.Serialization;
namespace ApiSdk.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public enum RateLimiterStrategyDataLimitUpload_Type
    #pragma warning restore CS1591
    {
        [EnumMember(Value = "DataLimitUpload")]
        #pragma warning disable CS1591
        DataLimitUpload,
        #pragma warning restore CS1591
    }
}
