/*
 * Client contract for the devops service that returns its refresh list as an untyped JSON array.
 */
using CaldaNor.Sdk.CaldaNorApiClient.Models;
using Newtonsoft.Json.Linq;

namespace CaldaNor.Sdk.CaldaNorApiClient.DevOpsApi
{
    public interface IDevOpsApiClient : ICaldaNorApiBaseClient
    {
        Task<ApiResponse<JArray>> GetRefreshListAsync();
    }
}
