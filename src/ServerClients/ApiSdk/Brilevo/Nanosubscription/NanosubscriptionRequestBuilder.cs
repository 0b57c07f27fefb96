#pragma warning disable CS0618
using ApiSdk.Brilevo.Nanosubscription.Purchase;
using ApiSdk.Brilevo.Nanosubscription.PurchaseInstruction;
using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
namespace ApiSdk.Brilevo.Nanosubscription {
    /// <summary>
    /// Builds and executes requests for operations under \brilevo\nanosubscription
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class NanosubscriptionRequestBuilder : BaseRequestBuilder
    {
        /// <summary>The purchase property</summary>
        public global::ApiSdk.Brilevo.Nanosubscription.Purchase.PurchaseRequestBuilder Purchase
        {
            // This builds a new purchase builder on each access, from the same path parameters and
            // adapter. No state is kept between calls.
            get => new global::ApiSdk.Brilevo.Nanosubscription.Purchase.PurchaseRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The purchaseInstruction property</summary>
        public global::ApiSdk.Brilevo.Nanosubscription.PurchaseInstruction.PurchaseInstructionRequestBuilder PurchaseInstruction
        {
            // Purchase instructions sit beside purchase under /brilevo/nanosubscription. Both
            // children receive identical path parameters.
            get => new global::ApiSdk.Brilevo.Nanosubscription.PurchaseInstruction.PurchaseInstructionRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new nanosubscriptionRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the Url template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public NanosubscriptionRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/brilevo/nanosubscription", pathParameters) 
        {
        }
        /// <summary>
        /// Instantiates a new nanosubscriptionRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public NanosubscriptionRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/brilevo/nanosubscription", rawUrl)
        {
        }
    }
}
#pragma warning restore CS0618
