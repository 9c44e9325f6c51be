/*
 * Client contract for the fulfillment service. It provides paged lists of educational careers and
 * fulfillments, a single fulfillment fetched by Guid, and a call that posts consents for
 * educational fulfillments. Every result comes wrapped in ApiResponse.
 */
using CaldaNor.Sdk.Collections;
using CaldaNor.Sdk.FulfillmentApi.v1.EducationalCareers;
using CaldaNor.Sdk.FulfillmentApi.v1.EducationalFulfillmentConsents;
using CaldaNor.Sdk.FulfillmentApi.v1.EducationalFulfillments;
using CaldaNor.Sdk.CaldaNorApiClient.Models;

namespace CaldaNor.Sdk.CaldaNorApiClient.FulfillmentApi
{
    public interface IFulfillmentApiClient : ICaldaNorApiBaseClient
    {
        /// <summary>
        /// All four parameters are required, with no defaults, but each accepts null.
        /// </summary>
        Task<ApiResponse<CollectionDto<EducationalCareerListDto>>> GetEducationalCareerListAsync(int? offset, int? limit, string? filter, string? orderBy);
        Task<ApiResponse<CollectionDto<EducationalFulfillmentListDto>>> GetEducationalFulfillmentListAsync(int? offset, int? limit, string? filter, string? orderBy);
        Task<ApiResponse<EducationalFulfillmentDto>> GetEducationalFulfillmentByIdAsync(Guid educationalFulfillmentId);
        Task<ApiResponse<EducationalFulfillmentConsentsDto>> PostEducationalFulfillmentConsentsAsync(PostEducationalFulfillmentConsentsDto query);
    }
}
