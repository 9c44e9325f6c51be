/*
 * Calls the webhook API over HTTP to list webhooks and webhook subscriptions page by page, create
 * a subscription and delete one by id. Each method builds an absolute URI from the configured
 * versioned endpoint and delegates the request and the JSON handling to the base client's helpers.
 * Any exception is first passed to the base HandleException and then returned inside an
 * ApiResponse whose Exception is set, rather than thrown.
 */
using System;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using CaldaNor.Sdk.Collections;
using CaldaNor.Sdk.CaldaNorApiClient.Models;
using CaldaNor.Sdk.WebhookApi.v1.Webhooks;
using CaldaNor.Sdk.WebhookApi.v1.WebhookSubscriptions;
using Microsoft.Extensions.Logging;
using CaldaNor.Sdk.TokenManager;

namespace CaldaNor.Sdk.CaldaNorApiClient.WebhookApi
{
    public class WebhookApiClient : CaldaNorApiBaseClient, IWebhookApiClient
    {
        private readonly CaldaNorWebhookApiConfiguration _apiConfiguration;

        /// <summary>
        /// The token manager parameter defaults to null, so the container can build this client
        /// when no TokenManager is registered; the base class decides what happens without one.
        /// </summary>
        public WebhookApiClient(ILogger<WebhookApiClient> logger, CaldaNorWebhookApiConfiguration configuration, IHttpClientFactory httpClientFactory, TokenManager.TokenManager tokenManager = null)
            : base(logger, configuration, httpClientFactory, tokenManager)
        {
            this._apiConfiguration = configuration;
        }

        public async Task<ApiResponse<CollectionDto<WebhookListDto>>> GetWebhookListAsync(int? offset, int? limit, string filter, string orderBy)
        {
            try
            {
                // A null offset or limit is interpolated as an empty value, giving offset=&limit=.
                // A null filter or orderBy becomes an empty string before escaping, and a filter
                // of status eq active is sent as filter=status%20eq%20active.
                Uri uri = new Uri($"{_apiConfiguration.ApiVersionEndpoint}/webhooks?offset={offset}&limit={limit}&filter={Uri.EscapeDataString(filter ?? string.Empty)}&orderBy={Uri.EscapeDataString(orderBy ?? string.Empty)}");

                return await GetJsonFromUriAsync<CollectionDto<WebhookListDto>>(uri);
            }
            catch (Exception ex)
            {
                // The Uri constructor sits inside the try, so a malformed endpoint is also
                // reported through the response instead of reaching the caller as an exception.
                HandleException(ex);

                return new ApiResponse<CollectionDto<WebhookListDto>>
                {
                    Exception = ex
                };
            }
        }

        public async Task<ApiResponse<CollectionDto<WebhookSubscriptionListDto>>> GetWebhookSubscriptionListAsync(int? offset, int? limit, string filter, string orderBy)
        {
            try
            {
                Uri uri = new Uri($"{_apiConfiguration.ApiVersionEndpoint}/webhook-subscriptions?offset={offset}&limit={limit}&filter={Uri.EscapeDataString(filter ?? string.Empty)}&orderBy={Uri.EscapeDataString(orderBy ?? string.Empty)}");

                return await GetJsonFromUriAsync<CollectionDto<WebhookSubscriptionListDto>>(uri);
            }
            catch (Exception ex)
            {
                HandleException(ex);

                return new ApiResponse<CollectionDto<WebhookSubscriptionListDto>>
                {
                    Exception = ex
                };
            }
        }

        public async Task<ApiResponse<WebhookSubscriptionDto>> PostWebhookSubscriptionAsync(PostWebhookSubscriptionDto webhookSubscriptionDto)
        {
            try
            {
                Uri uri = new Uri($"{_apiConfiguration.ApiVersionEndpoint}/webhook-subscriptions");

                return await PostFromUriAsync<WebhookSubscriptionDto>(uri, webhookSubscriptionDto);
            }
            catch (Exception ex)
            {
                HandleException(ex);

                return new ApiResponse<WebhookSubscriptionDto>
                {
                    Exception = ex
                };
            }
        }

        public async Task<ApiResponse<string>> DeleteWebhookSubscriptionAsync(Guid webhookSubscriptionId)
        {
            try
            {
                // The Guid is written in its default hyphenated form as the last path segment.
                Uri uri = new Uri($"{_apiConfiguration.ApiVersionEndpoint}/webhook-subscriptions/{webhookSubscriptionId}");

                return await DeleteFromUriAsync<string>(uri);
            }
            catch (Exception ex)
            {
                HandleException(ex);

                return new ApiResponse<string>
                {
                    Exception = ex
                };
            }
        }
    }
}
