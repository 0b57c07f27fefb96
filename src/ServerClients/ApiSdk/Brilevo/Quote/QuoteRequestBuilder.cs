#pragma warning disable CS0618
using ApiSdk.Brilevo.Quote.Item;
using Microsoft.Kiota.Abstractions;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
namespace ApiSdk.Brilevo.Quote {
    /// <summary>
    /// Builds and executes requests for operations under \brilevo\quote
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class QuoteRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Gets a route quote for an unknown currency, using the first currency that this server accepts any route payments in. 
        /// <returns>A <see cref="global::ApiSdk.Brilevo.Quote.Item.WithCurrencyItemRequestBuilder"/></returns>
        /// </summary>
        public global::ApiSdk.Brilevo.Quote.Item.WithCurrencyItemRequestBuilder this[int position]
        {
            get
            { 
                // Work on a copy so that adding "currency" leaves this builder's own
                // PathParameters untouched. The indexer can then be used again with another value.
                var urlTplParams = new Dictionary<string, object>(PathParameters);
                // Dictionary.Add throws if "currency" is already among the inherited path
                // parameters, so this builder must not carry one already.
                urlTplParams.Add("currency", position);
                return new global::ApiSdk.Brilevo.Quote.Item.WithCurrencyItemRequestBuilder(urlTplParams, RequestAdapter);
            }
        }
        /// <summary>
        /// Gets a route quote for an unknown currency, using the first currency that this server accepts any route payments in. 
        /// <returns>A <see cref="global::ApiSdk.Brilevo.Quote.Item.WithCurrencyItemRequestBuilder"/></returns>
        /// </summary>
        [Obsolete("This indexer is deprecated and will be removed in the next major version. Use the one with the typed parameter instead.")]
        public global::ApiSdk.Brilevo.Quote.Item.WithCurrencyItemRequestBuilder this[string position]
        {
            get
            { 
                var urlTplParams = new Dictionary<string, object>(PathParameters);
                // A null, empty or whitespace position adds no "currency", and the item builder
                // gets no currency value. The int indexer always sets one.
                if (!string.IsNullOrWhiteSpace(position)) urlTplParams.Add("currency", position);
                return new global::ApiSdk.Brilevo.Quote.Item.WithCurrencyItemRequestBuilder(urlTplParams, RequestAdapter);
            }
        }
        /// <summary>
        /// Instantiates a new QuoteRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the Url template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public QuoteRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/brilevo/quote", pathParameters) 
        {
        }
        /// <summary>
        /// Instantiates a new QuoteRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public QuoteRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/brilevo/quote", rawUrl)
        {
        }
        /// <summary>
        /// Gets a route quote for an unknown currency, using the first currency that this server accepts any route payments in. 
        /// </summary>
        /// <returns>A <see cref="global::ApiSdk.Models.Quote"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        public async Task<global::ApiSdk.Models.Quote?> GetAsync(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // Only a 500 response is mapped to ProblemDetails. Other failure statuses get no model
            // here.
            var requestInfo = ToGetRequestInformation(requestConfiguration);
            var errorMapping = new Dictionary<string, global::Microsoft.Kiota.Abstractions.Serialization.ParsableFactory<global::Microsoft.Kiota.Abstractions.Serialization.IParsable>> {
                {"500", global::ApiSdk.Models.ProblemDetails.CreateFromDiscriminatorValue},
            };
            // ConfigureAwait(false) lets the continuation run without the caller's synchronization
            // context. The result is nullable, so callers must handle a null quote.
            return await RequestAdapter.SendAsync<global::ApiSdk.Models.Quote>(requestInfo, global::ApiSdk.Models.Quote.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Gets a route quote for an unknown currency, using the first currency that this server accepts any route payments in. 
        /// </summary>
        /// <returns>A RequestInformation</returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToGetRequestInformation(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
            // This uses this builder's own template and parameters with no currency, so the
            // request targets /brilevo/quote itself.
            var requestInfo = new RequestInformation(Method.GET, UrlTemplate, PathParameters);
            // The caller's configuration is applied first, so the Accept default below only fills
            // in a header the caller has not already set.
            requestInfo.Configure(requestConfiguration);
            // TryAdd leaves an existing Accept value as it is and never overwrites it.
            requestInfo.Headers.TryAdd("Accept", "application/json");
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <returns>A <see cref="global::ApiSdk.Brilevo.Quote.QuoteRequestBuilder"/></returns>
        /// </summary>
        public global::ApiSdk.Brilevo.Quote.QuoteRequestBuilder WithUrl(string rawUrl)
        {
            // Only rawUrl and the adapter carry over. Path parameters set on this builder are not
            // used by the returned builder.
            return new global::ApiSdk.Brilevo.Quote.QuoteRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Gets a route quote for an unknown currency, using the first currency that this server accepts any route payments in. 
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class QuoteRequestBuilderGetRequestConfiguration : RequestConfiguration<DefaultQueryParameters>
        {
        }
    }
}
#pragma warning restore CS0618
