/*
 * Calls the fulfillment API to list educational careers and fulfillments, read one fulfillment by
 * id, and create a fulfillment consent. All requests use the configured ApiVersionEndpoint as
 * their base. They go through the inherited GetJsonFromUriAsync or PostFromUriAsync helpers. Every
 * method follows the same pattern: it builds the URI, awaits the base helper, and on any exception
 * calls HandleException. It then returns an ApiResponse that carries the exception instead of
 * throwing it.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using CaldaNor.Sdk.CaldaNorApiClient.Models;
using CaldaNor.Sdk.Collections;
using CaldaNor.Sdk.FulfillmentApi.v1.EducationalCareers;
using CaldaNor.Sdk.FulfillmentApi.v1.EducationalFulfillments;
using CaldaNor.Sdk.FulfillmentApi.v1.EducationalFulfillmentConsents;
namespace CaldaNor.Sdk.CaldaNorApiClient.FulfillmentApi
{
    public class FulfillmentApiClient : CaldaNorApiBaseClient, IFulfillmentApiClient
    {
        /// <summary>
        /// This holds the same object that is passed to the base constructor, kept here with its
        /// fulfillment-specific type.
        /// </summary>
        private CaldaNorFulfillmentApiConfiguration ApiConfiguration { get; set; }

        public FulfillmentApiClient(ILogger<FulfillmentApiClient> logger, CaldaNorFulfillmentApiConfiguration configuration, IHttpClientFactory httpClientFactory, CaldaNor.Sdk.TokenManager.TokenManager tokenManager = null) : base(logger, configuration, httpClientFactory, tokenManager)
        {
            this.ApiConfiguration = configuration;
        }

        public async Task<ApiResponse<CollectionDto<EducationalCareerListDto>>> GetEducationalCareerListAsync(int? offset, int? limit, string filter, string orderBy)
        {
            try
            {
                // Every parameter is always present in the query, so a null offset or limit is
                // sent as an empty value ("offset=&limit="). A null filter or orderBy is escaped
                // as an empty string.
                Uri uri = new Uri($"{this.ApiConfiguration.ApiVersionEndpoint}/educational-careers?offset={offset}&limit={limit}&filter={Uri.EscapeDataString(filter ?? string.Empty)}&orderBy={Uri.EscapeDataString(orderBy ?? string.Empty)}");
                return await this.GetJsonFromUriAsync<CollectionDto<EducationalCareerListDto>>(uri);
            }
            catch(Exception e)
            {
                base.HandleException(e);
                // The caller must inspect the Exception property, because no exception leaves this
                // method.
                return new ApiResponse<CollectionDto<EducationalCareerListDto>>() { Exception = e };
            }

        }



        public async Task<ApiResponse<CollectionDto<EducationalFulfillmentListDto>>> GetEducationalFulfillmentListAsync(int? offset, int? limit, string filter, string orderBy)
        {
            try
            {
                // The query is built the same way as in GetEducationalCareerListAsync, with
                // "educational-fulfillments" as the only difference in the path.
                Uri uri = new Uri($"{this.ApiConfiguration.ApiVersionEndpoint}/educational-fulfillments?offset={offset}&limit={limit}&filter={Uri.EscapeDataString(filter ?? string.Empty)}&orderBy={Uri.EscapeDataString(orderBy ?? string.Empty)}");
                return await this.GetJsonFromUriAsync<CollectionDto<EducationalFulfillmentListDto>>(uri);
            }
            catch(Exception e)
            {
                base.HandleException(e);
                return new ApiResponse<CollectionDto<EducationalFulfillmentListDto>>() { Exception = e };
            }

        }


        /// <summary>
        /// Retrieves the information about a certain educational fulfillment, so that it can be displayed in the portal.
        /// </summary>
        /// <param name="educationalFulfillmentId">The unique identification of the educational fulfillment for which we want to retrieve the information</param>
        /// <returns>The information about a educational fulfillment</returns>
        public async Task<ApiResponse<EducationalFulfillmentDto>> GetEducationalFulfillmentByIdAsync(Guid educationalFulfillmentId)
        {
            try
            {
                // Interpolating the Guid uses its default hyphenated 36-character form, so the
                // path ends in something like
                // "/educational-fulfillments/xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx".
                Uri uri = new Uri($"{this.ApiConfiguration.ApiVersionEndpoint}/educational-fulfillments/{educationalFulfillmentId}");
                return await this.GetJsonFromUriAsync<EducationalFulfillmentDto>(uri);
            }
            catch(Exception e)
            {
                base.HandleException(e);
                return new ApiResponse<EducationalFulfillmentDto>() { Exception = e };
            }

        }


        /// <summary>
        /// Create a consent in the EDU fulfilment consents entity
        /// </summary>
        /// <param name="query">request for the creation of a consent for the EDU fulfilment</param>
        public async Task<ApiResponse<EducationalFulfillmentConsentsDto>> PostEducationalFulfillmentConsentsAsync(PostEducationalFulfillmentConsentsDto query)
        {
            try {
                // The path is joined by plain concatenation, so ApiVersionEndpoint must not end
                // with a slash, or the URI gets a double slash.
                Uri uri = new Uri(this.ApiConfiguration.ApiVersionEndpoint + "/educational-fulfillment-consents");
                // The request DTO is handed to the base post helper as the request payload, and
                // the created consent is returned.
                return await this.PostFromUriAsync<EducationalFulfillmentConsentsDto>(uri, query); }
            catch(Exception e)
            {
                base.HandleException(e);
                return new ApiResponse<EducationalFulfillmentConsentsDto>() { Exception = e };
            }

        }



    }
}
