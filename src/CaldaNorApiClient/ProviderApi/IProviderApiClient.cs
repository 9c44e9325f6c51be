/*
 * Declares the asynchronous operations a provider-side API client offers on top of
 * ICaldaNorApiBaseClient, covering courses, course search, providers, price calculation, course
 * ratings, segments and evaluation submissions. Each method returns a Task of ApiResponse around a
 * DTO, so callers await the call and then read the response wrapper. List calls wrap their items
 * in CollectionDto, and search wraps them in SearchResultDto.
 */
using CaldaNor.Sdk.Collections;
using CaldaNor.Sdk.CaldaNorApiClient.Models;
using CaldaNor.Sdk.CaldaNorApiClient.Models.Indexables;
using CaldaNor.Sdk.ProviderApi.v1.Courses;
using CaldaNor.Sdk.ProviderApi.v1.ProductRatings;
using CaldaNor.Sdk.ProviderApi.v1.Providers;
using CaldaNor.Sdk.ProviderApi.v1.Segments;
using CaldaNor.Sdk.ProviderApi.v1.Evaluations;
using CaldaNor.Sdk.ProviderApi.v1.CalculatePrices;
using Microsoft.AspNetCore.JsonPatch;

namespace CaldaNor.Sdk.CaldaNorApiClient.ProviderApi;

public interface IProviderApiClient : ICaldaNorApiBaseClient
{
    /// <summary>
    /// This overload takes the expand names and an optional flag that defaults to null, so callers
    /// may leave the flag unset.
    /// </summary>
    Task<ApiResponse<CourseDto>> GetCourseAsync(
        Guid courseId,
        string[] expand,
        bool? filterFinalStartMomentsOnly = null);

    /// <summary>
    /// This overload takes no expand or flag arguments.
    /// </summary>
    Task<ApiResponse<CourseDto>> GetCourseAsync(Guid courseId);

    /// <summary>
    /// Here the filter and orderBy strings are not nullable, unlike the provider listing below.
    /// </summary>
    Task<ApiResponse<CollectionDto<CourseListDto>>> GetCoursesAsync(int? maxItemCount, string filter, string orderBy);
    
    Task<ApiResponse<SearchResultDto<CourseIndexableDto>>> PostCourseSearch(SearchQueryDto query);

    Task<ApiResponse<CollectionDto<ProviderListDto>>> GetProvidersAsync(int? limit, string? filter, string? orderBy);

    Task<ApiResponse<ProviderDto>> GetProviderAsync(
        Guid providerId,
        string[] expand);
    
    Task<ApiResponse<CalculatePriceResultDto>> CalculatePriceAsync(Guid courseId, PostCalculatePriceDto query);

    Task<ApiResponse<CollectionDto<ProductRatingListDto>>> GetCourseRatingAsync(int? limit, string filter);

    Task<ApiResponse<PostProductRatingDto>> PostCourseRatingAsync(PostProductRatingDto courseRating);

    /// <summary>
    /// The patch document is typed to PatchProductRatingDto, so its operations target that DTO's
    /// properties, while the result is the full ProductRatingDto.
    /// </summary>
    Task<ApiResponse<ProductRatingDto>> PatchCourseRatingAsync(Guid ratingId, JsonPatchDocument<PatchProductRatingDto> patchRequest);

    Task<ApiResponse<CollectionDto<SegmentListDto>>> GetSegmentsAsync(
        int? limit,
        int? offset,
        string filter,
        string orderBy);

    Task<ApiResponse<PostCourseDto>> PostCourseAsync(PostCourseDto course);

    /// <summary>
    /// The delete result carries a plain string payload rather than a DTO.
    /// </summary>
    Task<ApiResponse<string>> DeleteCourseAsync(Guid courseId);

    Task<ApiResponse<EvaluationSubmissionDto>> PostEvaluationSubmissionAsync(PostEvaluationSubmissionDto submission);
}
