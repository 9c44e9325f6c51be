/*
 * Shared HTTP contract that each service client interface extends. It has generic get, post,
 * patch, put and delete calls against a full Uri, each returning ApiResponse of T, plus calls to
 * set client credentials and fetch a token.
 */
using CaldaNor.Sdk.TokenManager.Models;
using CaldaNor.Sdk.CaldaNorApiClient.Models;

namespace CaldaNor.Sdk.CaldaNorApiClient
{
    public interface ICaldaNorApiBaseClient
    {
        Task<ApiResponse<T>> GetJsonFromUriAsync<T>(Uri uri);
        Task<ApiResponse<T>> PostFromUriAsync<T>(Uri uri, object input);
        Task<ApiResponse<T>> PatchFromUriAsync<T>(Uri uri, object input);
        Task<ApiResponse<T>> PutFromUriAsync<T>(Uri uri, object input);
        Task<ApiResponse<T>> DeleteFromUriAsync<T>(Uri uri);
        void SetClientCredentials(CaldaNorClientCredentials clientCredentials);
        Task<Token> GetToken(CaldaNorClientCredentials clientCreds);
    }
}
