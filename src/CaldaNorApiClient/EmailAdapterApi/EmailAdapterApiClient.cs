/*
 * Fetches one page of email list entries from the API and wraps the result in an ApiResponse. The
 * constructor keeps the email-adapter configuration, whose ApiVersionEndpoint is the base for
 * every request. GetEmailsAsync builds a query from whichever paging, filter and ordering
 * arguments were supplied. It then passes the URI to the inherited GetJsonFromUriAsync. Any
 * exception is passed to the base HandleException and returned inside the response rather than
 * thrown.
 */
using CaldaNor.Sdk.Collections;
using CaldaNor.Sdk.CaldaNorApiClient.Models;
using CaldaNor.Sdk.TokenManager;
using CaldaNor.Sdk.EmailAdapter.v1.Email;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace CaldaNor.Sdk.CaldaNorApiClient.EmailAdapterApi
{
        public class EmailAdapterApiClient : CaldaNorApiBaseClient, IEmailAdapterApiClient
    {
        private CaldaNorEmailAdapterApiConfiguration ApiConfiguration { get; set; }

        public EmailAdapterApiClient(ILogger<EmailAdapterApiClient> logger, CaldaNorEmailAdapterApiConfiguration configuration, IHttpClientFactory httpClientFactory, CaldaNor.Sdk.TokenManager.TokenManager tokenManager = null) : base(logger, configuration, httpClientFactory, tokenManager)
        {
            this.ApiConfiguration = configuration;
        }

        /// <summary>
        /// Limit comes before offset in this signature, so positional callers must pass them in
        /// that order.
        /// </summary>
        public async Task<ApiResponse<CollectionDto<EmailListDto>>> GetEmailsAsync( int? limit, int? offset, string filter = null, string orderBy = null)
        {
            try
            {
                string address = $"{this.ApiConfiguration.ApiVersionEndpoint}/email";
                // Only supplied arguments become parameters: null numbers and null or empty
                // strings are left out, so GetEmailsAsync(null, null) requests a plain "/email".
                Dictionary<string, string> queryParameters = new Dictionary<string, string>();
                if (offset != null)
                {
                    queryParameters.Add("offset", offset.ToString());
                }
                if (limit != null)
                {
                    queryParameters.Add("limit", limit.ToString());
                }
                if (!String.IsNullOrEmpty(filter))
                {
                    queryParameters.Add("filter", filter);
                }
                if (!String.IsNullOrEmpty(orderBy))
                {
                    queryParameters.Add("orderBy", orderBy);
                }

                // QueryHelpers.AddQueryString URL-encodes each key and value, so a filter such as
                // "a b" reaches the server encoded.
                Uri uri = new Uri(QueryHelpers.AddQueryString(address, queryParameters));

                
               
                
                return await this.GetJsonFromUriAsync<CollectionDto<EmailListDto>>(uri);
            }
            catch(Exception e)
            {
                base.HandleException(e);
                // Callers detect failure through the Exception property on the returned response.
                return new ApiResponse<CollectionDto<EmailListDto>> { Exception = e };
            }

        }


    }
}
