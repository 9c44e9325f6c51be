/*
 * Declares the asynchronous webhook client operations on top of ICaldaNorApiBaseClient: listing
 * webhooks and subscriptions, and creating or deleting a subscription, each returning a Task of
 * ApiResponse.
 */
using CaldaNor.Sdk.Collections;
using CaldaNor.Sdk.CaldaNorApiClient.Models;
using CaldaNor.Sdk.WebhookApi.v1.Webhooks;
using CaldaNor.Sdk.WebhookApi.v1.WebhookSubscriptions;

namespace CaldaNor.Sdk.CaldaNorApiClient.WebhookApi;

public interface IWebhookApiClient : ICaldaNorApiBaseClient
{
    /// <summary>
    /// Offset comes before limit here, the reverse of the segment query on the provider client, so
    /// take care with positional arguments.
    /// </summary>
    Task<ApiResponse<CollectionDto<WebhookListDto>>> GetWebhookListAsync(
        int? offset,
        int? limit,
        string filter,
        string orderBy);

    Task<ApiResponse<CollectionDto<WebhookSubscriptionListDto>>> GetWebhookSubscriptionListAsync(
        int? offset,
        int? limit,
        string filter,
        string orderBy);

    Task<ApiResponse<WebhookSubscriptionDto>> PostWebhookSubscriptionAsync(PostWebhookSubscriptionDto webhookSubscriptionDto);

    Task<ApiResponse<string>> DeleteWebhookSubscriptionAsync(Guid webhookSubscriptionId);
}
