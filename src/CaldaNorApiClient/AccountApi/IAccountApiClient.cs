/*
 * Contract for a client of the account service, built on the shared base client's generic HTTP
 * calls. It covers listing and looking up accounts, listing assorted products and searching or
 * suggesting over their indexed form, calculating price discounts, listing and fetching
 * assortments, and searching start moments. Each call returns its payload wrapped in ApiResponse.
 */
using CaldaNor.Sdk.AccountApi.v1.AccountHoldings;
using CaldaNor.Sdk.AccountApi.v1.Accounts;
using CaldaNor.Sdk.AccountApi.v1.Assortments;
using CaldaNor.Sdk.AccountApi.v1.AssortedProducts;
using CaldaNor.Sdk.AccountApi.v1.PriceAgreements;
using CaldaNor.Sdk.Collections;
using CaldaNor.Sdk.CaldaNorApiClient.Models;
using CaldaNor.Sdk.CaldaNorApiClient.Models.Indexables;

namespace CaldaNor.Sdk.CaldaNorApiClient.AccountApi
{
    public interface IAccountApiClient : ICaldaNorApiBaseClient
    {
        /// <summary>
        /// Takes only filter and orderBy, with no offset or limit, unlike the other list calls
        /// here.
        /// </summary>
        Task<ApiResponse<CollectionDto<AccountListDto>>> GetAccountsAsync(string? filter = null, string? orderBy = null);

        Task<ApiResponse<AccountDto>> GetAccountAsync(Guid accountId);

        /// <summary>
        /// Offset and limit have no defaults here, unlike GetAssortmentsAsync, so callers must pass
        /// them, even if as null.
        /// </summary>
        Task<ApiResponse<CollectionDto<AssortedProductListDto>>> GetAssortedProductsAsync(int? offset, int? limit, string? filter = null, string? orderBy = null);

        Task<ApiResponse<SearchResultDto<AssortedProductIndexable>>> SearchAsync(SearchQueryDto query);

        Task<ApiResponse<SuggestResultDto<AssortedProductIndexable>>> SuggestAsync(SuggestQueryDto query);
        
        /// <summary>
        /// Sends a discount calculation body and returns the computed result rather than a stored
        /// entity.
        /// </summary>
        Task<ApiResponse<PriceAgreementCalculateDiscountResultDto>> CalculatePriceDiscountAsync(PostCalculateDiscountDto query);
        
        Task<ApiResponse<CollectionDto<AssortmentListDto>>> GetAssortmentsAsync(int? offset = null, int? limit = null, string? filter = null, string? orderBy = null);

        Task<ApiResponse<AssortmentDto>> GetAssortmentDetailsAsync(Guid assortmentId);

        Task<ApiResponse<SearchResultDto<StartMomentIndexableDto>>> SearchStartmomentsAsync(SearchQueryDto query);
    }
}
