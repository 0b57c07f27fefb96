#pragma warning disable CS0618
using ApiSdk.Brilevo.Account;
using ApiSdk.Brilevo.Nanosubscription;
using ApiSdk.Brilevo.Quote;
using ApiSdk.Brilevo.Routes;
using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
namespace ApiSdk.Brilevo {
    /// <summary>
    /// Builds and executes requests for operations under \brilevo
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class BrilevoRequestBuilder : BaseRequestBuilder
    {
        /// <summary>The account property</summary>
        public global::ApiSdk.Brilevo.Account.AccountRequestBuilder Account
        {
            // Every access builds a new child builder from this builder's path parameters and
            // request adapter. Nothing is cached, so the child always reflects the current values.
            get => new global::ApiSdk.Brilevo.Account.AccountRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The nanosubscription property</summary>
        public global::ApiSdk.Brilevo.Nanosubscription.NanosubscriptionRequestBuilder Nanosubscription
        {
            // The nanosubscription endpoints get the same path parameters and adapter. The child
            // applies its own URL template under /brilevo.
            get => new global::ApiSdk.Brilevo.Nanosubscription.NanosubscriptionRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The quote property</summary>
        public global::ApiSdk.Brilevo.Quote.QuoteRequestBuilder Quote
        {
            // The quote endpoints branch from here. A currency is added only through the quote
            // builder's indexer.
            get => new global::ApiSdk.Brilevo.Quote.QuoteRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The routes property</summary>
        public global::ApiSdk.Brilevo.Routes.RoutesRequestBuilder Routes
        {
            get => new global::ApiSdk.Brilevo.Routes.RoutesRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new brilevoRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the Url template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public BrilevoRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/brilevo", pathParameters) 
        {
        }
        /// <summary>
        /// Instantiates a new brilevoRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public BrilevoRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/brilevo", rawUrl)
        {
        }
    }
}
#pragma warning restore CS0618
