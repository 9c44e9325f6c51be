/*
 * Calls the order service over HTTP for orders, status transitions, order search, enumerations and
 * purchase agreements. Each public method builds an absolute Uri from
 * ApiConfiguration.ApiVersionEndpoint plus a path and hands it, with any body, to an inherited
 * Get, Post or Patch helper, returning the ApiResponse that helper yields. An exception thrown
 * while building the Uri or awaiting the helper goes to the inherited HandleException and is then
 * wrapped in a fresh ApiResponse with Exception set. Callers therefore check Exception and
 * IsSuccessStatusCode on the result. No state is kept between calls beyond the configuration given
 * to the constructor.
 */
using CaldaNor.Sdk.Collections;
using CaldaNor.Sdk.CaldaNorApiClient.Models;
using CaldaNor.Sdk.CaldaNorApiClient.Models.Entities;
using CaldaNor.Sdk.OrderApi.v1.Orders;
using CaldaNor.Sdk.OrderApi.v1.PurchaseAgreements;
using CaldaNor.Sdk.OrderApi.v1.PurchaseAgreements.Attachments;
using Microsoft.AspNetCore.JsonPatch;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using CaldaNor.Sdk.CaldaNorApiClient.Models.Indexables;
using CaldaNor.Sdk.TokenManager;

namespace CaldaNor.Sdk.CaldaNorApiClient.OrderApi
{
    public class OrderApiClient : CaldaNorApiBaseClient, IOrderApiClient
    {
        /// <summary>
        /// The configuration is kept with its order-specific type, so ApiVersionEndpoint reads the
        /// ORDER_API override. The same object also goes to the base constructor.
        /// </summary>
        CaldaNorOrderApiConfiguration ApiConfiguration { get; set; }

        /// <summary>
        /// tokenManager is optional and defaults to null; it is handed to the base client as given.
        /// </summary>
        public OrderApiClient(
            ILogger<OrderApiClient> logger,
            CaldaNorOrderApiConfiguration configuration,
            IHttpClientFactory httpClientFactory,
            TokenManager.TokenManager tokenManager = null)
            : base(logger, configuration, httpClientFactory, tokenManager)
        {
            ApiConfiguration = configuration;
        }

        /// <summary>
        /// Create an Order with or without an OrderNumber
        /// </summary>
        public async Task<ApiResponse<OrderDto>> PostOrderAsync(PostOrderDto requestOrder)
        {
            // Declared before the try so that both the success path and the catch assign it before
            // the single return.
            ApiResponse<OrderDto> result;
            try
            {
                // The target is ApiVersionEndpoint plus /orders. new Uri throws UriFormatException
                // when that string is not a valid absolute URI, and the catch below turns that
                // into an error response.
                var uri = new Uri(ApiConfiguration.ApiVersionEndpoint + "/orders");

                result = await PostFromUriAsync<OrderDto>(uri, requestOrder);
                
            }
            catch (Exception e)
            {
                // HandleException runs before the wrapper is built. The wrapper's StatusCode stays
                // at its default of 0, so IsSuccessStatusCode is false, and Content stays at its
                // default.
                HandleException(e);
                result = new()
                {
                    Exception = e,
                };
            }
            return result;
        }

        /// <summary>
        /// Create an OrderStatusTransition
        /// </summary>
        public async Task<ApiResponse<OrderStatusTransitionDto>> PostOrderStatusTransitionAsync(Guid orderId, PostOrderStatusTransitionDto requestOrderStatusTransitionDto)
        {
            ApiResponse<OrderStatusTransitionDto> result;
            try
            {
                // orderId formats with Guid's default "D" format of 32 lower-case hex digits and
                // four hyphens, e.g.
                // .../orders/3f2504e0-4f89-11d3-9a0c-0305e82c3301/status-transitions.
                var uri = new Uri($"{ApiConfiguration.ApiVersionEndpoint}/orders/{orderId}/status-transitions");

                result = await PostFromUriAsync<OrderStatusTransitionDto>(uri, requestOrderStatusTransitionDto);
                
            }
            catch (Exception e)
            {
                HandleException(e);
                result = new()
                {
                    Exception = e,
                };
            }
            return result;
        }

        /// <summary>
        /// Update an Order
        /// </summary>
        public async Task<ApiResponse<OrderDto>> PatchOrderAsync(Guid orderId, JsonPatchDocument<PatchOrderDto> patchRequest)
        {
            ApiResponse<OrderDto> result;
            try
            {
                var uri = new Uri($"{ApiConfiguration.ApiVersionEndpoint}/orders/{orderId}");

                // This uses the same path as GetOrderByIdAsync; only the verb and the JSON Patch
                // body differ.
                result = await PatchFromUriAsync<OrderDto>(uri, patchRequest);
            }
            catch (Exception e)
            {
                HandleException(e);
                result = new()
                {
                    Exception = e,
                };
            }
            return result;
        }

        /// <summary>
        /// Get an Order by Id
        /// </summary>
        public async Task<ApiResponse<OrderDto>> GetOrderByIdAsync(Guid orderId)
        {
            ApiResponse<OrderDto> result;
            try
            {
                var uri = new Uri($"{ApiConfiguration.ApiVersionEndpoint}/orders/{orderId}");

                // This is a plain GET with no body; the outcome, including any non-success status,
                // comes back in the returned ApiResponse.
                result = await GetJsonFromUriAsync<OrderDto>(uri);
            }
            catch (Exception e)
            {
                HandleException(e);
                result = new()
                {
                    Exception = e,
                };
            }
            return result;
        }

        /// <summary>
        /// Get OrderStatusTransitions
        /// </summary>
        public async Task<ApiResponse<CollectionDto<OrderStatusTransitionListDto>>> GetOrderStatusTransitionsAsync(int? offset = null, int? limit = null, string? filter = null, string? orderBy = null)
        {
            ApiResponse<CollectionDto<OrderStatusTransitionListDto>> result;
            try
            {
                // The base path carries no query string, so AddQueryString below starts it with
                // "?".
                string url = ApiConfiguration.ApiVersionEndpoint + "/order-status-transitions";

                var queryParameters = new Dictionary<string, string>();
                // Only null arguments are skipped, so offset 0 or an empty filter is still sent.
                // For example, offset 0 and limit 20 give
                // .../order-status-transitions?offset=0&limit=20.
                if (offset != null) { queryParameters.Add("offset", offset.ToString()); }
                if (limit != null) { queryParameters.Add("limit", limit.ToString()); }
                if (filter != null) { queryParameters.Add("filter", filter); }
                if (orderBy != null) { queryParameters.Add("orderBy", orderBy); }

                // AddQueryString URL-encodes each name and value and joins them after "?" with
                // "&". With no parameters the URL comes back unchanged.
                string formattedUrl = QueryHelpers.AddQueryString(url, queryParameters);

                var uri = new Uri(formattedUrl);

                result = await GetJsonFromUriAsync<CollectionDto<OrderStatusTransitionListDto>>(uri);
            }
            catch (Exception e)
            {
                HandleException(e);
                result = new()
                {
                    Exception = e,
                };
            }
            return result;
        }

        /// <summary>
        /// Search orders
        /// </summary>
        public async Task<ApiResponse<SearchResultDto<OrderIndexable>>> SearchOrdersAsync(SearchQueryDto requestSearchOrdersQuery)
        {
            ApiResponse<SearchResultDto<OrderIndexable>> result;
            try
            {
                // The search runs as a POST, with the SearchQueryDto as the body rather than as
                // query parameters.
                var uri = new Uri(ApiConfiguration.ApiVersionEndpoint + "/orders/search");

                result = await PostFromUriAsync<SearchResultDto<OrderIndexable>>(uri, requestSearchOrdersQuery);
            }
            catch (Exception e)
            {
                HandleException(e);
                result = new()
                {
                    Exception = e,
                };
            }
            return result;
        }

        /// <summary>
        /// Get Enumertations By Type
        /// </summary>
        public async Task<ApiResponse<IEnumerable<EnumEntity>>> GetEnumerationByTypeAsync(string type)
        {
            ApiResponse<IEnumerable<EnumEntity>> result;
            try
            {
                // type is concatenated directly as the last path segment, so a type of "status"
                // gives {ApiVersionEndpoint}/enumerations/status.
                var uri = new Uri(ApiConfiguration.ApiVersionEndpoint + "/enumerations/" + type);

                result = await GetJsonFromUriAsync<IEnumerable<EnumEntity>>(uri);
            }
            catch (Exception e)
            {
                HandleException(e);
                result = new()
                {
                    Exception = e,
                };
            }
            return result;
        }
        
        /// <summary>
        /// Create a PurchaseAgreement
        /// </summary>
        public async Task<ApiResponse<PurchaseAgreementDto>> PostPurchaseAgreementAsync(PostPurchaseAgreementDto requestPurchaseAgreementDto)
        {
            ApiResponse<PurchaseAgreementDto> result;
            try
            {
                var uri = new Uri(ApiConfiguration.ApiVersionEndpoint + "/purchase-agreements");
                // The path has no identifier; the new purchase agreement is described entirely by
                // the posted body.
                result = await PostFromUriAsync<PurchaseAgreementDto>(uri, requestPurchaseAgreementDto);
            }
            catch (Exception e)
            {
                HandleException(e);
                // The explicit type name here builds the same wrapper as the target-typed new() in
                // the other methods.
                result = new ApiResponse<PurchaseAgreementDto>
                {
                    Exception = e,
                };
            }
            return result;
        }

        /// <summary>
        /// Post an Attachment to PurchaseAgreement
        /// </summary>
        public async Task<ApiResponse<PurchaseAgreementAttachmentDto>> PostPurchaseAgreementAttachmentAsync(Guid purchaseAgreementId, PostPurchaseAgreementAttachmentDto requestPurchaseAgreemenAttachmentDto)
        {
            ApiResponse<PurchaseAgreementAttachmentDto> result;
            try
            {
                // The attachment is posted under the purchase agreement's id, formatted like
                // orderId above.
                var uri = new Uri($"{ApiConfiguration.ApiVersionEndpoint}/purchase-agreements/{purchaseAgreementId}/attachment");

                result = await PostFromUriAsync<PurchaseAgreementAttachmentDto>(uri, requestPurchaseAgreemenAttachmentDto);
            }
            catch (Exception e)
            {
                HandleException(e);
                result = new()
                {
                    Exception = e,
                };
            }
            return result;
        }

        /// <summary>
        /// Get PurchaseAgreements
        /// </summary>
        public async Task<ApiResponse<CollectionDto<PurchaseAgreementListDto>>> GetPurchaseAgreementsAsync(int? offset = null, int? limit = null, string? filter = null, string? orderBy = null)
        {
            ApiResponse<CollectionDto<PurchaseAgreementListDto>> result;
            try
            {
                // Query handling matches GetOrderStatusTransitionsAsync: only non-null offset,
                // limit, filter and orderBy are added.
                string url = ApiConfiguration.ApiVersionEndpoint + "/purchase-agreements";

                var queryParameters = new Dictionary<string, string>();
                if (offset != null) { queryParameters.Add("offset", offset.ToString()); }
                if (limit != null) { queryParameters.Add("limit", limit.ToString()); }
                if (filter != null) { queryParameters.Add("filter", filter); }
                if (orderBy != null) { queryParameters.Add("orderBy", orderBy); }

                string formattedUrl = QueryHelpers.AddQueryString(url, queryParameters);

                var uri = new Uri(formattedUrl);

                result = await GetJsonFromUriAsync<CollectionDto<PurchaseAgreementListDto>>(uri);
            }
            catch (Exception e)
            {
                HandleException(e);
                result = new()
                {
                    Exception = e,
                };
            }
            return result;
        }

        /// <summary>
        /// Get PurchaseAgreement by Id
        /// </summary>
        public async Task<ApiResponse<PurchaseAgreementDto>> GetPurchaseAgreementByIdAsync(Guid purchaseAgreementId)
        {
            ApiResponse<PurchaseAgreementDto> result;
            try
            {
                // This is a GET by id; a non-success status is reported through the returned
                // response's StatusCode and Message.
                var uri = new Uri($"{ApiConfiguration.ApiVersionEndpoint}/purchase-agreements/{purchaseAgreementId}");

                result = await GetJsonFromUriAsync<PurchaseAgreementDto>(uri);
            }
            catch (Exception e)
            {
                HandleException(e);
                result = new()
                {
                    Exception = e,
                };
            }
            return result;
        }
    }
}
