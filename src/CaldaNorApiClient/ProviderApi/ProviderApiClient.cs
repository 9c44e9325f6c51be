#nullable enable
using CaldaNor.Sdk.Collections;
using CaldaNor.Sdk.CaldaNorApiClient.Extensions;
using CaldaNor.Sdk.CaldaNorApiClient.Models;
using CaldaNor.Sdk.CaldaNorApiClient.Models.Indexables;
using CaldaNor.Sdk.CaldaNorApiClient.Others;
using CaldaNor.Sdk.ProviderApi.v1.CalculatePrices;
using CaldaNor.Sdk.ProviderApi.v1.Courses;
using CaldaNor.Sdk.ProviderApi.v1.Evaluations;
using CaldaNor.Sdk.ProviderApi.v1.ProductRatings;
using CaldaNor.Sdk.ProviderApi.v1.Providers;
using CaldaNor.Sdk.ProviderApi.v1.Segments;
using CaldaNor.Sdk.TokenManager;
using Microsoft.AspNetCore.JsonPatch;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace CaldaNor.Sdk.CaldaNorApiClient.ProviderApi
{
    /// <summary>
    /// ApiClient for the public ProviderApi
    /// </summary>
    public class ProviderApiClient : CaldaNorApiBaseClient, IProviderApiClient
    {
        /// <summary>
        /// This keeps the provider-specific configuration type so ApiVersionEndpoint can be read.
        /// The same instance is also handed to the base class.
        /// </summary>
        private Models.CaldaNorProviderApiConfiguration ApiConfiguration { get; set; }

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="logger"></param>
        /// <param name="configuration"></param>
        /// <param name="httpClientFactory"></param>
        /// <param name="tokenManager"> Set to null if you don't want to cache tokens. </param>
        public ProviderApiClient(ILogger<ProviderApiClient> logger, Models.CaldaNorProviderApiConfiguration configuration,
            IHttpClientFactory httpClientFactory, TokenManager.TokenManager? tokenManager = null) : base(logger, configuration, httpClientFactory, tokenManager)
        {
            // Every request URI in this class is built from ApiVersionEndpoint on this
            // configuration.
            ApiConfiguration = configuration;
        }

        /// <summary>
        /// Fetch the course of the provider with the given id.
        /// </summary>
        /// <param name="courseId">The course identifier.</param>
        /// <param name="expand">Possible properties: [NominalDurationClockHours, AverageHoursPerWeek, AdvertisingModel, CurriculumAnchorPoints, StartMoments]</param>
        /// <param name="filterFinalStartMomentsOnly"> If true, only 'firm' start moments are returned, for null or false, all start moments are returned.</param>
        /// <returns>ApiResponse object wit the data if successful. Else all events are returned without Response data. </returns>
        public async Task<ApiResponse<CourseDto>?> GetCourseAsync(Guid courseId, string[] expand, bool? filterFinalStartMomentsOnly = null)
        {
            ApiResponse<CourseDto>? response = null;
            try
            {
                // A null expand array throws here, and the catch below turns that into a response
                // carrying the exception. The names are joined without URL encoding. For example,
                // StartMoments and AdvertisingModel give
                // "expandProperties=StartMoments,AdvertisingModel".
                var expandProperties = string.Join(",", expand);
                var uriString =
                    $"{ApiConfiguration.ApiVersionEndpoint}/courses/{courseId}";

                // An empty expand array adds no query string at all.
                if (expand.Any())
                {
                    uriString += "?expandProperties=" + expandProperties;
                }

                var uri = new Uri(uriString);

                // A null flag and false are treated alike, so all start moments are returned.
                if (filterFinalStartMomentsOnly == null || filterFinalStartMomentsOnly == false)
                {
                    response = await GetJsonFromUriAsync<CourseDto>(uri);
                }
                else
                {
                    // The server is asked the same thing in both branches; the firm-only filter is
                    // applied on the client after the reply arrives.
                    response = await GetJsonFromUriAsync<CourseDto>(uri);

                    var startMoments =
                        response?.Response?.LearningMethod?.Planning?.StartMoments;

                    // A missing or empty start-moment list is left exactly as received.
                    if (startMoments != null &&
                        startMoments.Any())
                    {
                        // The null-forgiving operators rest on the check above, since a non-null
                        // startMoments means the whole chain is non-null. A null StartGuaranteed
                        // counts as not guaranteed. If no moment is guaranteed, the list becomes
                        // empty rather than null.
                        response!.Response!.LearningMethod!.Planning!.StartMoments
                            = startMoments
                                .Where(x => x.StartGuaranteed == true).ToList();
                    }
                }
            }
            catch (Exception e)
            {
                // Every exception is logged and returned inside the response rather than rethrown.
                // Callers should check Exception on the result instead of catching.
                HandleException(e);
                response = new ApiResponse<CourseDto>()
                {
                    Exception = e
                };
            }
            return response;
        }

        /// <summary>
        /// Fetch the course of the provider with the given id, expanded with additional data.
        /// Additional data may take longer to load.
        /// </summary>
        /// <param name="courseId"></param>
        /// <returns></returns>
        public async Task<ApiResponse<CourseDto>?> GetCourseAsync(Guid courseId)
        {
            // The empty array means no expand query is sent.
            return await GetCourseAsync(courseId, new string[] { });
        }

        /// <summary>
     /// This method retrieves all courses and allows for search and sort operations.
     /// After enter a maxItemCount and orderBy clause (and optionally a filter clause), fill the query parameters
     /// forward and/or back with the continuationtoken,  from the 'next'- and 'previous'-links in the response.
     /// </summary>
     /// <param name="maxItemCount">The maximum number of items to request.
     /// If not provided, only the first page returned by the server is retrieved.</param>
     /// <param name="filter"> An OData filter to apply to the request like: status eq 'SystemPublished' to fetch all courses with the status 'SystemPublished'.
     /// Optional - without a filter you will fetch all courses.</param>
     /// <param name="orderBy">Defines the order, you want the result to be sorted with. Es: name asc</param>
     /// <returns>The API response containing a collection of course summaries.</returns>
        public async Task<ApiResponse<CollectionDto<CourseListDto>>?>
            GetCoursesAsync(int? maxItemCount, string filter, string orderBy)
        {
            ApiResponse<CollectionDto<CourseListDto>>? result = null;
            List<CourseListDto> items = new List<CourseListDto>();
            try
            {
                var getMore = true;

                string url = ApiConfiguration.ApiVersionEndpoint + "/courses";

                var queryParameters = new Dictionary<string, string>();
                if(maxItemCount != null)
                    queryParameters.Add("maxItemCount", maxItemCount.ToString()!);
                if(!string.IsNullOrEmpty(filter))
                    queryParameters.Add("filter", filter);
                if(!string.IsNullOrEmpty(orderBy))
                    queryParameters.Add("orderBy", orderBy);

                // QueryHelpers.AddQueryString URL-encodes the keys and values, so OData filters
                // with spaces and quotes reach the server intact. Parameters that are absent or
                // empty are left out.
                Uri uri = new Uri(QueryHelpers.AddQueryString(url, queryParameters));

                while (getMore)
                {
                    // Each pass requests the current uri, which carries the latest continuation
                    // token after the first page.
                    ApiResponse<CollectionDto<CourseListDto>> response = await GetJsonFromUriAsync<CollectionDto<CourseListDto>>(uri);

                    // Any rel that contains "next", in any letter case, counts as a next link.
                    IEnumerable<LinksDto> nextLinks = response.Response!.Links
                        .Where(e => e.Rel.IndexOf("next", StringComparison.InvariantCultureIgnoreCase) >= 0);

                    // A page without items still takes part in the next-link check, so an empty
                    // page does not end the loop by itself.
                    if (response?.Response?.Items != null && response.Response.Items.Any())
                    {
                        items.AddRange(response.Response.Items);
                    }

                    // The loop goes on only while fewer than maxItemCount items are collected and
                    // the page offered a next link. When maxItemCount is null, the lifted
                    // comparison is false, so only the first page is fetched. For example, with
                    // maxItemCount 25 and pages of 10, the loop stops after the third page with 30
                    // items.
                    getMore = items.Count < maxItemCount && nextLinks.Any();

                    if (getMore)
                    {
                        //get continuationtoken from next link
                        var queryKey = "continuationToken";
                        // Only the first link whose rel matches is used. A blank token ends the
                        // loop instead of requesting the same page again.
                        var continueToken = nextLinks.First().GetQueryValue(queryKey);

                        //add oder update the querystring values of the Url (updates the original uri)
                        if (!string.IsNullOrWhiteSpace(continueToken))
                            uri = uri.AddReplaceOrRemoveQueryArgument(queryKey, continueToken);
                        else getMore = false;
                    }
                }

                // The status OK is set here and not taken from the server's replies. Only Items is
                // filled, so the server's links are not carried over to the caller.
                result = new ApiResponse<CollectionDto<CourseListDto>>
                {
                    StatusCode = HttpStatusCode.OK,
                    Response = new CollectionDto<CourseListDto>
                    {
                        Items = items.GetRange(0, (maxItemCount != null && items.Count > maxItemCount) ? (int)maxItemCount : items.Count)
                    }
                };
            }
            catch (Exception ex)
            {
                HandleException(ex);
                // Unlike the single-request methods, the paged methods set InternalServerError on
                // failure instead of leaving the status unset.
                result = new ApiResponse<CollectionDto<CourseListDto>>
                {
                    StatusCode = HttpStatusCode.InternalServerError,
                    Exception = ex
                };
            }
            return result;
        }

        /// <summary>
        /// Fetch the courses filled with the given query.
        /// </summary>
        /// <param name="query">Query object containing functional search, orderly search and pagination.</param>
        /// <returns>ApiResponse object wit the data if successful. Else all events are returned without Response data. </returns>
        public async Task<ApiResponse<SearchResultDto<CourseIndexableDto>>?> PostCourseSearch(SearchQueryDto query)
        {
            ApiResponse<SearchResultDto<CourseIndexableDto>>? response;
            try
            {
                var uri =
                    new Uri( ApiConfiguration.ApiVersionEndpoint + "/courses/search");

                // The query object is sent as the request body. Search, ordering and paging all
                // live in that body, not in the URI.
                response = await PostFromUriAsync<SearchResultDto<CourseIndexableDto>>(uri, query);

            }
            catch (Exception e)
            {
                HandleException(e);
                response = new ApiResponse<SearchResultDto<CourseIndexableDto>>()
                {
                    Exception = e
                };
            }
            return response;
        }

        /// <summary>
        /// Fetch the providers according to the given queryparameters
        /// </summary>
        /// <param name="limit">Optional. The maximum number of items to return.
        /// If not provided, the server will use its default.</param>
        /// <param name="filter">Optional. An OData filter to apply to the request.
        /// For eg:
        /// status eq 'SystemPublished'
        /// Will fetch providers with that status
        /// If not provided, the request will not filter courses.
        /// </param>
        /// <param name="orderBy"> Defines the order, you want the result to be sorted with. Es: name asc</param>
        /// <returns>ApiResponse object wit the data if successful. Else all events are returned without Response data. </returns>
        public async Task<ApiResponse<CollectionDto<ProviderListDto>>?> GetProvidersAsync(int? limit, string filter, string orderBy)
        {
            ApiResponse<CollectionDto<ProviderListDto>>? response;
            try
            {
                string url = ApiConfiguration.ApiVersionEndpoint + "/providers";

                var queryParameters = new Dictionary<string, string>();

                // This is a single request with no paging loop, so the caller gets at most one
                // server page.
                if (limit != null) queryParameters.Add("limit", limit.ToString()!);
                if (!string.IsNullOrEmpty(filter)) queryParameters.Add("filter", filter);
                if (!string.IsNullOrEmpty(orderBy)) queryParameters.Add("orderBy", orderBy);

                var uri = new Uri(QueryHelpers.AddQueryString(url, queryParameters));

                response = await GetJsonFromUriAsync<CollectionDto<ProviderListDto>>(uri);
            }
            catch (Exception e)
            {
                HandleException(e);
                response = new ApiResponse<CollectionDto<ProviderListDto>>()
                {
                    Exception = e
                };
            }

            return response;
        }

        /// <summary>
        /// Fetch the provider with the given id.
        /// </summary>
        /// <param name="providerId">The provider identifier.</param>
        /// <param name="expand">Possible properties: []</param>
        /// <returns>ApiResponse object wit the data if successful. Else all events are returned without Response data. </returns>
        public async Task<ApiResponse<ProviderDto>?> GetProviderAsync(Guid providerId, string[] expand)
        {
            ApiResponse<ProviderDto>? response;
            try
            {
                string expandProperties = string.Join(",", expand);
                string uriString = $"{ApiConfiguration.ApiVersionEndpoint}/providers/{providerId}";

                if (expand.Any())
                {
                    // The provider endpoint takes the key "expand", while the course endpoint uses
                    // "expandProperties".
                    uriString += "?expand=" + expandProperties;
                }

                Uri uri = new Uri(uriString);

                response = await GetJsonFromUriAsync<ProviderDto>(uri);
            }
            catch (Exception e)
            {
                HandleException(e);
                response = new ApiResponse<ProviderDto>()
                {
                    Exception = e
                };
            }

            return response;
        }

        #region CalculatePriceAsync

        /// <summary>
        /// Fetch the calculated price of a course for the given moment.
        /// </summary>
        /// <param name="courseId">The course identifier.</param>
        /// <param name="query">Provides the needed parameters to calculate the price.</param>
        /// <returns>ApiResponse object wit the data if successful. Else all events are returned without Response data. </returns>
        public async Task<ApiResponse<CalculatePriceResultDto>?> CalculatePriceAsync(Guid courseId, PostCalculatePriceDto query)
        {
            ApiResponse<CalculatePriceResultDto>? response;
            try
            {
                var uri =
                    new Uri($"{ApiConfiguration.ApiVersionEndpoint}/courses/{courseId}/calculate-price");

                // The course id goes in the path and the price inputs go in the posted body.
                response = await PostFromUriAsync<CalculatePriceResultDto>(uri, query);

            }
            catch (Exception e)
            {
                HandleException(e);
                response = new ApiResponse<CalculatePriceResultDto>()
                {
                    Exception = e
                };
            }
            return response;
        }

        #endregion

        #region ProductRatings

        /// <summary>
        /// Fetch the product ratings according to the given query parameters.
        /// </summary>
        /// <param name="limit">Optional. The maximum number of items to return.
        /// If not provided, the server will use its default.</param>
        /// <param name="filter">Optional. An OData filter to apply to the request.
        /// As of now it only supports the fields like for GET /product-ratings:
        /// ProductRatingId eq {id}
        /// ProductedId eq {id}
        /// ProductType eq {string}
        /// AwarderId eq {id}
        /// ProviderId eq {id}
        /// CaldaNorBadgeID eq {id}
        /// WorkKnowledgeId eq {id}
        /// </param>
        /// <returns>ApiResponse object with the data if successful. Else all events are returned without Response data. </returns>
        public async Task<ApiResponse<CollectionDto<ProductRatingListDto>>?> GetCourseRatingAsync(
            int? limit, string? filter)
        {
            ApiResponse<CollectionDto<ProductRatingListDto>>? response;
            try
            {
                var uri = ApiConfiguration.ApiVersionEndpoint + "/product-ratings";

                var queryParameters = new Dictionary<string, string>();
                if (limit != null)
                    queryParameters.Add("limit", limit.ToString()!);
                // Only null is skipped here, so an empty string is still sent as an empty filter
                // parameter. The other list methods drop empty strings.
                if (filter != null)
                    queryParameters.Add("filter", filter);

                var uriWithQuery = QueryHelpers.AddQueryString(uri, queryParameters);

                response = await GetJsonFromUriAsync<CollectionDto<ProductRatingListDto>>(new Uri(uriWithQuery));
            }
            catch (Exception e)
            {
                HandleException(e);
                response = new ApiResponse<CollectionDto<ProductRatingListDto>>()
                {
                    Exception = e
                };
            }

            return response;
        }

        /// <summary>
        /// Create a product rating.
        /// </summary>
        /// <param name="courseRating">The rating to create.</param>
        /// <returns>ApiResponse object with the data if successful. Else all events are returned without Response data. </returns>
        public async Task<ApiResponse<PostProductRatingDto>?> PostCourseRatingAsync(
            PostProductRatingDto courseRating)
        {
            ApiResponse<PostProductRatingDto>? response;
            try
            {
                var uri =
                    new Uri(ApiConfiguration.ApiVersionEndpoint + $"/product-ratings");

                response = await PostFromUriAsync<PostProductRatingDto>(uri, courseRating);
            }
            catch (Exception e)
            {
                HandleException(e);
                response = new ApiResponse<PostProductRatingDto>()
                {
                    Exception = e
                };
            }

            // The response is assigned in both the try and the catch, so it is never null at this
            // point.
            return response!;
        }

        /// <summary>
        /// Update the product rating with the given id.
        /// </summary>
        /// <param name="ratingId">The rating identifier.</param>
        /// <param name="patchRequest">The changes to apply to the rating.</param>
        /// <returns>ApiResponse object with the data if successful. Else all events are returned without Response data. </returns>
        public async Task<ApiResponse<ProductRatingDto>?> PatchCourseRatingAsync(Guid ratingId,
            JsonPatchDocument<PatchProductRatingDto> patchRequest)
        {
            ApiResponse<ProductRatingDto>? response;
            try
            {
                var uri =
                    new Uri(
                        $"{ApiConfiguration.ApiVersionEndpoint}/product-ratings/{ratingId}");
                // The patch document is sent as is. Which operations the server accepts is decided
                // by the server, not here.
                response = await PatchFromUriAsync<ProductRatingDto>(uri, patchRequest);
            }
            catch (Exception e)
            {
                HandleException(e);
                response = new ApiResponse<ProductRatingDto>()
                {
                    Exception = e
                };
            }
            return response;
        }


        #endregion

        #region Segments

        /// <summary>
        /// Fetch all segments of courses.
        /// You may limit the number of items returned  using the limit parameter, and use the offset parameter to
        /// paginate the data.
        /// A segment, which a provider delivers,
        /// is a special type of course which slowly sums up into the ful competence. It is the primary market-product
        /// of a provider.
        /// </summary>
        /// <param name="limit">Optional. The maximum number of items to return.
        /// If not provided, the server will use its default.</param>
        /// <param name="offset">Optional. An offset can be provided in combination with a limit to paginate results.
        /// The offset parameter is expected to be an opaque token,
        /// as retrieved from a rel=next link from a previous request.</param>
        /// <param name="filter">Optional. An OData filter to apply to the request.
        /// For eg:
        /// learningMethods eq 'SelfStudy' and status eq 'SystemPublished'
        /// Will fetch all self-study segments besides draft- and deimplemented-segments.
        /// If not provided, the request will not filter any segments.
        /// The following functions on filter are supported for filtering:
        /// - contains
        /// - eq
        /// - ge
        /// - gt
        /// - le
        /// - lt
        /// - ne
        /// - startsWith
        /// - endsWith
        /// </param>
        /// <param name="orderBy">Defines the order, you want the result to be sorted with. </param>
        /// <returns>ApiResponse object wit the data if successful. Else all events are returned without Response data. </returns>
        public async Task<ApiResponse<CollectionDto<SegmentListDto>>?> GetSegmentsAsync(int? limit, int? offset, string? filter, string? orderBy)
        {
            ApiResponse<CollectionDto<SegmentListDto>>? result = null;
            List<SegmentListDto> items = new();
            try
            {
                var getMore = true;

                string url = ApiConfiguration.ApiVersionEndpoint + "/segments";

                var queryParameters = new Dictionary<string, string>();
                if (limit != null) queryParameters.Add("limit", limit.ToString()!);
                // The offset stays in the query of every page request, next to the continuation
                // token added in the loop.
                if (offset != null) queryParameters.Add("offset", offset.ToString()!);
                if (!string.IsNullOrEmpty(filter))
                    queryParameters.Add("filter", filter);
                if (!string.IsNullOrEmpty(orderBy))
                    queryParameters.Add("orderBy", orderBy);

                Uri uri = new Uri(QueryHelpers.AddQueryString(url, queryParameters));

                while (getMore)
                {
                    ApiResponse<CollectionDto<SegmentListDto>> response = await GetJsonFromUriAsync<CollectionDto<SegmentListDto>>(uri);

                    // Contains with an ignore-case comparison matches the same rels as the IndexOf
                    // test used for courses.
                    IEnumerable<LinksDto> nextLinks = response.Response!.Links
                        .Where(e => e.Rel.Contains("next", StringComparison.InvariantCultureIgnoreCase));

                    if (response?.Response?.Items != null && response.Response.Items.Any())
                    {
                        items.AddRange(response.Response.Items);
                    }

                    // This works the same way as for courses, but is driven by limit. A null limit
                    // fetches only the first page, and collected items beyond limit are cut off
                    // below.
                    getMore = items.Count < limit && nextLinks.Any();

                    if (getMore)
                    {
                        //get continuationtoken from next link
                        var queryKey = "continuationToken";
                        var continueToken = nextLinks.First().GetQueryValue(queryKey);

                        //add oder update the querystring values of the Url (updates the original uri)
                        if (!string.IsNullOrWhiteSpace(continueToken))
                            uri = uri.AddReplaceOrRemoveQueryArgument(queryKey, continueToken);
                        else getMore = false;
                    }
                }

                result = new ApiResponse<CollectionDto<SegmentListDto>>
                {
                    StatusCode = HttpStatusCode.OK,
                    Response = new CollectionDto<SegmentListDto>
                    {
                        Items = items.GetRange(0, (limit != null && items.Count > limit) ? (int)limit : items.Count)
                    }
                };
            }
            catch (Exception ex)
            {
                HandleException(ex);
                result = new ApiResponse<CollectionDto<SegmentListDto>>
                {
                    StatusCode = HttpStatusCode.InternalServerError,
                    Exception = ex
                };
            }
            return result;
        }

        #endregion

        #region Courses

        /// <summary>
        /// Create a course.
        /// </summary>
        /// <param name="course">Provides the needed parameters to create a course.</param>
        /// <returns>ApiResponse object wit the data if successful. Else all events are returned without Response data. </returns>
        public async Task<ApiResponse<PostCourseDto>?> PostCourseAsync(PostCourseDto course)
        {
            ApiResponse<PostCourseDto>? response;
            try
            {
                var uri = new Uri(ApiConfiguration.ApiVersionEndpoint + "/courses");

                response = await PostFromUriAsync<PostCourseDto>(uri, course);
            }
            catch (Exception e)
            {
                HandleException(e);
                response = new ApiResponse<PostCourseDto>()
                {
                    Exception = e
                };
            }
            return response;
        }

        /// <summary>
        /// Delete a course by ID.
        /// </summary>
        /// <param name="courseId">The course identifier.</param>
        /// <returns>ApiResponse object wit the data if successful. Else all events are returned without Response data. </returns>
        public async Task<ApiResponse<string>?> DeleteCourseAsync(Guid courseId)
        {
            ApiResponse<string>? response;
            try
            {
                var uri =
                    new Uri($"{ApiConfiguration.ApiVersionEndpoint}/courses/{courseId}");

                // The reply body is read as a string, so a delete that returns no content still
                // produces a response object.
                response = await DeleteFromUriAsync<string>(uri);

            }
            catch (Exception e)
            {
                HandleException(e);
                response = new ApiResponse<string>()
                {
                    Exception = e
                };
            }
            return response;
        }

        #endregion

        #region Evaluations

        /// <summary>
        /// Create a submission of answers given by a user and get a result (if you can).
        /// </summary>
        /// <param name="submission">Expects the answers provided by a user.</param>
        /// <returns>ApiResponse object wit the data if successful. Else all events are returned without Response data. </returns>
        public async Task<ApiResponse<EvaluationSubmissionDto>?> PostEvaluationSubmissionAsync(PostEvaluationSubmissionDto submission)
        {
            ApiResponse<EvaluationSubmissionDto>? response;
            try
            {
                var uri = new Uri(ApiConfiguration.ApiVersionEndpoint + $"/evaluations/submissions");

                // The submission goes to the shared submissions path, with no course or provider
                // id in the URI.
                response = await PostFromUriAsync<EvaluationSubmissionDto>(uri, submission);
            }
            catch (Exception e)
            {
                HandleException(e);
                response = new ApiResponse<EvaluationSubmissionDto>()
                {
                    Exception = e
                };
            }

            return response;
        }

        #endregion
    }
}
