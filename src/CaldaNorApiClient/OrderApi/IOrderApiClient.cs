/*
 * Contract for a client of the order service, built on the shared base client. It creates orders
 * and their status transitions, patches an order, fetches an order by id, lists transitions,
 * searches the order index and reads enumerations by type. It also creates purchase agreements and
 * their attachments, lists them, and fetches one by id.
 */
using CaldaNor.Sdk.Collections;
using CaldaNor.Sdk.CaldaNorApiClient.Models;
using CaldaNor.Sdk.CaldaNorApiClient.Models.Entities;
using CaldaNor.Sdk.CaldaNorApiClient.Models.Indexables;
using CaldaNor.Sdk.OrderApi.v1.Orders;
using CaldaNor.Sdk.OrderApi.v1.PurchaseAgreements;
using CaldaNor.Sdk.OrderApi.v1.PurchaseAgreements.Attachments;
using Microsoft.AspNetCore.JsonPatch;


namespace CaldaNor.Sdk.CaldaNorApiClient.OrderApi
{
    public interface IOrderApiClient : ICaldaNorApiBaseClient
    {
        Task<ApiResponse<OrderDto>> PostOrderAsync(PostOrderDto? requestOrder);

        Task<ApiResponse<OrderStatusTransitionDto>> PostOrderStatusTransitionAsync(Guid orderId, PostOrderStatusTransitionDto? requestOrderStatusTransitionDto);

        /// <summary>
        /// Changes travel as a JSON Patch document of operations typed to PatchOrderDto, not as a
        /// full order object.
        /// </summary>
        Task<ApiResponse<OrderDto>> PatchOrderAsync(Guid orderId, JsonPatchDocument<PatchOrderDto>? patchRequest);

        Task<ApiResponse<OrderDto>> GetOrderByIdAsync(Guid orderId);

        /// <summary>
        /// Takes no order id, so the list spans all orders and narrowing is done through filter.
        /// </summary>
        Task<ApiResponse<CollectionDto<OrderStatusTransitionListDto>>> GetOrderStatusTransitionsAsync(int? offset = null, int? limit = null, string? filter = null, string? orderBy = null);

        Task<ApiResponse<SearchResultDto<OrderIndexable>>> SearchOrdersAsync(SearchQueryDto? requestSearchOrdersQuery);

        /// <summary>
        /// The type string chooses which enumeration to return, and the result is a plain sequence,
        /// not a paged collection.
        /// </summary>
        Task<ApiResponse<IEnumerable<EnumEntity>>> GetEnumerationByTypeAsync(string type);
        
        Task<ApiResponse<PurchaseAgreementDto>> PostPurchaseAgreementAsync(PostPurchaseAgreementDto? requestPurchaseAgreementDto);

        /// <summary>
        /// The attachment is posted against an existing purchase agreement, named by its Guid.
        /// </summary>
        Task<ApiResponse<PurchaseAgreementAttachmentDto>> PostPurchaseAgreementAttachmentAsync(Guid purchaseAgreementId, PostPurchaseAgreementAttachmentDto? requestPurchaseAgreemenAttachmentDto);

        Task<ApiResponse<CollectionDto<PurchaseAgreementListDto>>> GetPurchaseAgreementsAsync(int? offset = null, int? limit = null, string? filter = null, string? orderBy = null);

        Task<ApiResponse<PurchaseAgreementDto>> GetPurchaseAgreementByIdAsync(Guid purchaseAgreementId);
    }
}
