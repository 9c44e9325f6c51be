using CaldaNor.Sdk.Collections;
using CaldaNor.Sdk.CaldaNorApiClient.Extensions;
using CaldaNor.Sdk.CaldaNorApiClient.Models;
using CaldaNor.Sdk.TokenManager;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using CaldaNor.Sdk.AccountApi.v1.Accounts;
using CaldaNor.Sdk.AccountApi.v1.AssortedProducts;
using CaldaNor.Sdk.AccountApi.v1.PriceAgreements;
using CaldaNor.Sdk.AccountApi.v1.Assortments;
using CaldaNor.Sdk.CaldaNorApiClient.Models.Indexables;

namespace CaldaNor.Sdk.CaldaNorApiClient.AccountApi
{
    /// <summary>
    /// Represents the CaldaNor Account API client used to consume the CaldaNor Account API
    /// </summary>
    public class AccountApiClient : CaldaNorApiBaseClient, IAccountApiClient
    {
        /// <summary>
        /// Typed reference to the configuration, so ApiVersionEndpoint resolves to the account API
        /// endpoint rather than the one on the base configuration type.
        /// </summary>
        private CaldaNorAccountApiConfiguration ApiConfiguration { get; set; }

        /// <summary>
        /// Initializes new instance of AccountApiClient class
        /// </summary>
        /// <param name="logger">Logger to log queries</param>
        /// <param name="configuration">The configuration for the client API</param>
        /// <param name="httpClientFactory">the http client factory resposible for the http client used</param>
        /// <param name="tokenManager"><see cref="TokenManager.TokenManager"/> generating bearer tokens for the calls</param>
        public AccountApiClient(ILogger<AccountApiClient> logger, CaldaNorAccountApiConfiguration configuration, IHttpClientFactory httpClientFactory, TokenManager.TokenManager? tokenManager = null)
            : base(logger, configuration, httpClientFactory, tokenManager)
        {
            // This is the same instance handed to the base constructor, so both see the same host,
            // version and timeout.
            ApiConfiguration = configuration;
        }

        /// <summary>
        /// Gets a collection of AccountListDto
        /// </summary>
        /// <param name="filter">any filter required</param>
        /// <param name="orderBy">order elements by desired value</param>
        public async Task<ApiResponse<CollectionDto<AccountListDto>>> GetAccountsAsync (string filter = null, string orderBy = null)
        {
            // Failures are not rethrown, including a malformed URI from a bad host.
            // HandleException runs, and the caller gets an ApiResponse with only Exception set.
            try
            {
                var baseUri = $"{ApiConfiguration.ApiVersionEndpoint}/accounts";

                // Keys are added at most once each, so Dictionary.Add cannot throw on a duplicate
                // here.
                var requestParameters = new Dictionary<string, string>();

                if (!string.IsNullOrEmpty(filter))
                {
                    requestParameters.Add("filter", filter);
                }

                if (!string.IsNullOrEmpty(orderBy))
                {
                    requestParameters.Add("orderBy", orderBy);
                }

                // QueryHelpers.AddQueryString URL-encodes each value and starts with "?" or "&" as
                // needed. With no parameters the URI is just ".../accounts".
                return await GetJsonFromUriAsync<CollectionDto<AccountListDto>>(new Uri(QueryHelpers.AddQueryString(baseUri, requestParameters)));
            }
            catch (Exception ex)
            {
                HandleException(ex);
                // Callers must check Exception, because no content is set on this path.
                return new ApiResponse<CollectionDto<AccountListDto>> { Exception = ex };
            }
        }

        /// <summary>
        /// Gets a specific AccountDto
        /// </summary>
        /// <param name="accountId">Id of the account requested</param>
        public async Task<ApiResponse<AccountDto>> GetAccountAsync(Guid accountId)
        {
            try
            {
                // Guid interpolates in its default "D" form, lowercase with hyphens, as one path
                // segment.
                var apiUri = new Uri($"{ApiConfiguration.ApiVersionEndpoint}/accounts/{accountId}");

                return await GetJsonFromUriAsync<AccountDto>(apiUri);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                return new ApiResponse<AccountDto> { Exception = ex };
            }
        }

        /// <summary>
        /// Gets a collection of AssortedProductListDto
        /// </summary>
        /// <param name="offset">Used for pagination</param>
        /// <param name="limit">Used for pagination and max number of AssortedProducts to return</param>
        /// <param name="filter">any filter required</param>
        /// <param name="orderBy">order elements by desired value</param>
        public async Task<ApiResponse<CollectionDto<AssortedProductListDto>>> GetAssortedProductsAsync(int? offset, int? limit, string filter = null, string orderBy = null)
        {
            try
            {
                var baseUri = $"{ApiConfiguration.ApiVersionEndpoint}/assorted-products";

                var requestParameters = new Dictionary<string, string>();

                // Only null is skipped, so an offset or limit of 0 is still sent, as "offset=0".
                if (offset.HasValue)
                {
                    requestParameters.Add("offset", offset.ToString());
                }

                if (limit.HasValue)
                {
                    requestParameters.Add("limit", limit.ToString());
                }

                if (!string.IsNullOrEmpty(filter))
                {
                    requestParameters.Add("filter", filter);
                }

                if (!string.IsNullOrEmpty(orderBy))
                {
                    requestParameters.Add("orderBy", orderBy);
                }

                return await GetJsonFromUriAsync<CollectionDto<AssortedProductListDto>>(new Uri(QueryHelpers.AddQueryString(baseUri, requestParameters)));
            }
            catch (Exception ex)
            {
                HandleException(ex);
                return new ApiResponse<CollectionDto<AssortedProductListDto>> { Exception = ex };
            }
        }

        /// <summary>
        /// Search for AssortedProducts
        /// </summary>
        /// <param name="query">Query object containing the search parameters</param>
        public async Task<ApiResponse<SearchResultDto<AssortedProductIndexable>>> SearchAsync(SearchQueryDto query)
        {
            try
            {
                var apiUri = new Uri($"{ApiConfiguration.ApiVersionEndpoint}/assorted-products/search");

                // Search takes the query object in a POST rather than as query-string parameters,
                // so the search criteria do not go into the URI.
                return await PostFromUriAsync<SearchResultDto<AssortedProductIndexable>>(apiUri, query);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                return new ApiResponse<SearchResultDto<AssortedProductIndexable>> { Exception = ex };
            }
        }

        /// <summary>
        /// Suggest AssortedProducts
        /// </summary>
        /// <param name="query">Query object containing the search parameters</param>
        public async Task<ApiResponse<SuggestResultDto<AssortedProductIndexable>>> SuggestAsync(SuggestQueryDto query)
        {
            try
            {
                var apiUri = new Uri($"{ApiConfiguration.ApiVersionEndpoint}/assorted-products/suggest");

                // Suggest uses its own route and query type, and returns SuggestResultDto, not
                // SearchResultDto.
                return await PostFromUriAsync<SuggestResultDto<AssortedProductIndexable>>(apiUri, query);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                return new ApiResponse<SuggestResultDto<AssortedProductIndexable>> { Exception = ex };
            }
        }

        /// <summary>
        /// Gets a calculated price agreement discount for the supplied account, assortment, provider reference and product reference
        /// </summary>
        /// <param name="query">Query that has the parameters available</param>
        public async Task<ApiResponse<PriceAgreementCalculateDiscountResultDto>> CalculatePriceDiscountAsync(PostCalculateDiscountDto query)
        {
            try
            {
                var apiUri = new Uri($"{ApiConfiguration.ApiVersionEndpoint}/price-agreements/calculate-discount");

                // The discount is calculated by the API from the posted query. No price logic runs
                // in this client.
                return await PostFromUriAsync<PriceAgreementCalculateDiscountResultDto>(apiUri, query);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                return new ApiResponse<PriceAgreementCalculateDiscountResultDto> { Exception = ex };
            }
        }


        #region Assortments
        /// <summary>
        /// Gets a collection of AssortmentListDto
        /// </summary>
        /// <param name="offset">Used for pagination</param>
        /// <param name="limit">Used for pagination and max number of Assortments to return</param>
        /// <param name="filter">Any filter required</param>
        /// <param name="orderBy">Order elements by desired value</param>
        public async Task<ApiResponse<CollectionDto<AssortmentListDto>>> GetAssortmentsAsync(int? offset = null, int? limit = null, string filter = null, string orderBy = null)
        {
            try
            {
                var baseUri = $"{ApiConfiguration.ApiVersionEndpoint}/assortments";

                var requestParameters = new Dictionary<string, string>();

                if (offset.HasValue)
                {
                    requestParameters.Add("offset", offset.ToString());
                }

                if (limit.HasValue)
                {
                    requestParameters.Add("limit", limit.ToString());
                }

                if (!string.IsNullOrEmpty(filter))
                {
                    requestParameters.Add("filter", filter);
                }

                if (!string.IsNullOrEmpty(orderBy))
                {
                    requestParameters.Add("orderBy", orderBy);
                }

                return await GetJsonFromUriAsync<CollectionDto<AssortmentListDto>>(new Uri(QueryHelpers.AddQueryString(baseUri, requestParameters)));
            }
            catch (Exception ex)
            {
                HandleException(ex);
                return new ApiResponse<CollectionDto<AssortmentListDto>> { Exception = ex };
            }
        }

        /// <summary>
        /// Get a specific AssortmentDto
        /// The Guid must be an Id of an AssortmentDto
        /// </summary>
        /// <param name="assortmentId">Id of the assortment</param>
        public async Task<ApiResponse<AssortmentDto>> GetAssortmentDetailsAsync(Guid assortmentId)
        {
            try
            {
                var apiUri = new Uri($"{ApiConfiguration.ApiVersionEndpoint}/assortments/{assortmentId}");

                return await GetJsonFromUriAsync<AssortmentDto>(apiUri);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                return new ApiResponse<AssortmentDto> { Exception = ex };
            }
        }
        #endregion

        #region StartMoments
        /// <summary>
        /// Search for StartMomentIndexableDto
        /// </summary>
        /// <param name="query">Query object containing the search parameters</param>
        public async Task<ApiResponse<SearchResultDto<StartMomentIndexableDto>>> SearchStartmomentsAsync(SearchQueryDto query)
        {
            try
            {
                // Start moments are searched through the account API endpoint, not a separate API
                // configuration.
                var apiUri = new Uri($"{ApiConfiguration.ApiVersionEndpoint}/start-moments/search");

                return await PostFromUriAsync<SearchResultDto<StartMomentIndexableDto>>(apiUri, query);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                return new ApiResponse<SearchResultDto<StartMomentIndexableDto>> { Exception = ex };
            }
        }
        #endregion
    }
}
