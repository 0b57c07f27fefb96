#pragma warning disable CS0618
using ApiSdk.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
namespace ApiSdk.Brilevo.Nanosubscription.Purchase {
    /// <summary>
    /// Builds and executes requests for operations under \brilevo\nanosubscription\purchase
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class PurchaseRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new PurchaseRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the Url template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public PurchaseRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/brilevo/nanosubscription/purchase", pathParameters) 
        {
        }
        /// <summary>
        /// Instantiates a new PurchaseRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public PurchaseRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/brilevo/nanosubscription/purchase", rawUrl)
        {
        }
        /// <summary>
        /// POST /brilevo/nanosubscription/purchase submits a purchase instruction, its authorisation signed by the client, and returns the signed access token it grants
        /// </summary>
        /// <returns>A <see cref="global::ApiSdk.Models.SignedEntityOfGrantedAccessToken"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        public async Task<global::ApiSdk.Models.SignedEntityOfGrantedAccessToken?> PostAsync(global::ApiSdk.Models.PurchaseInstruction body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            if(ReferenceEquals(body, null)) throw new ArgumentNullException(nameof(body));
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            var errorMapping = new Dictionary<string, global::Microsoft.Kiota.Abstractions.Serialization.ParsableFactory<global::Microsoft.Kiota.Abstractions.Serialization.IParsable>> {
                {"400", global::ApiSdk.Models.ProblemDetails.CreateFromDiscriminatorValue},
                {"500", global::ApiSdk.Models.ProblemDetails.CreateFromDiscriminatorValue},
            };
            return await RequestAdapter.SendAsync<global::ApiSdk.Models.SignedEntityOfGrantedAccessToken>(requestInfo, global::ApiSdk.Models.SignedEntityOfGrantedAccessToken.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// POST /brilevo/nanosubscription/purchase submits a purchase instruction, its authorisation signed by the client, and returns the signed access token it grants
        /// </summary>
        /// <returns>A RequestInformation</returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToPostRequestInformation(global::ApiSdk.Models.PurchaseInstruction body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
            if(ReferenceEquals(body, null)) throw new ArgumentNullException(nameof(body));
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <returns>A <see cref="global::ApiSdk.Brilevo.Nanosubscription.Purchase.PurchaseRequestBuilder"/></returns>
        /// </summary>
        public global::ApiSdk.Brilevo.Nanosubscription.Purchase.PurchaseRequestBuilder WithUrl(string rawUrl)
        {
            return new global::ApiSdk.Brilevo.Nanosubscription.Purchase.PurchaseRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// POST /brilevo/nanosubscription/purchase submits a purchase instruction, its authorisation signed by the client, and returns the signed access token it grants
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class PurchaseRequestBuilderPostRequestConfiguration : RequestConfiguration<DefaultQueryParameters>
        {
        }
    }
}
#pragma warning restore CS0618
