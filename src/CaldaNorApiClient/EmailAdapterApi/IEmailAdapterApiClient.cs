/*
 * Client contract for the email adapter service. Its email list call takes limit before offset,
 * the reverse of the account and fulfillment list calls.
 */
using CaldaNor.Sdk.Collections;
using CaldaNor.Sdk.CaldaNorApiClient.Models;
using CaldaNor.Sdk.EmailAdapter.v1.Email;

namespace CaldaNor.Sdk.CaldaNorApiClient.EmailAdapterApi
{
    public interface IEmailAdapterApiClient : ICaldaNorApiBaseClient
    {
        Task<ApiResponse<CollectionDto<EmailListDto>>> GetEmailsAsync(int? limit, int? offset, string? filter = null, string? orderBy = null);
    }
}
