using CaldaNor.Sdk.CaldaNorApiClient.Extensions;
using CaldaNor.Sdk.CaldaNorApiClient.Models;
using CaldaNor.Sdk.TokenManager;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json.Linq;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace CaldaNor.Sdk.CaldaNorApiClient.DevOpsApi
{
    /// <summary>
    /// Represents the CaldaNor DevOps API client used to consume the CaldaNor DevOps API
    /// </summary>
    public class DevOpsApiClient : CaldaNorApiBaseClient, IDevOpsApiClient
    {
        /// <summary>
        /// Holds the typed configuration passed to the constructor; GetRefreshListAsync builds its
        /// URI from ApiVersionEndpoint.
        /// </summary>
        private CaldaNorDevOpsApiConfiguration ApiConfiguration { get; set; }

        /// <summary>
        /// Initializes new instance of DevOpsApiClient class
        /// </summary>
        /// <param name="logger">Logger to log queries</param>
        /// <param name="configuration">The configuration for the client API</param>
        /// <param name="httpClientFactory">the http client factory resposible for the http client used</param>
        /// <param name="tokenManager"><see cref="TokenManager.TokenManager"/> generating bearer tokens for the calls</param>
        public DevOpsApiClient(ILogger<DevOpsApiClient> logger, CaldaNorDevOpsApiConfiguration configuration, IHttpClientFactory httpClientFactory, TokenManager.TokenManager? tokenManager = null)
            : base(logger, configuration, httpClientFactory, tokenManager)
        {
            ApiConfiguration = configuration;
        }

        /// <summary>
        /// Get refresh history from Analysis Services
        /// </summary>
        public async Task<ApiResponse<JArray>> GetRefreshListAsync()
        {
            try
            {
                // The Uri constructor throws if ApiVersionEndpoint does not give an absolute URI;
                // the catch below turns that into an error response.
                var apiUri = new Uri($"{ApiConfiguration.ApiVersionEndpoint}/analysis-services/refreshes");

                return await GetJsonFromUriAsync<JArray>(apiUri);
            }
            catch (Exception ex)
            {
                // Failures are not rethrown. After HandleException the caller gets an ApiResponse
                // with Exception set, so callers must check it.
                HandleException(ex);
                return new ApiResponse<JArray> { Exception = ex };
            }
        }
    }
}
