/*
 * Selects WEBHOOK_API as the endpoint segment of ApiVersionEndpoint. Null apiVersion and
 * defaultTimeout arguments resolve to DEFAULT_API_VERSION and DEFAULT_TIMEOUT in the base
 * constructor.
 */
using CaldaNor.Sdk.CaldaNorApiClient.Constants;

namespace CaldaNor.Sdk.CaldaNorApiClient.Models
{
    public class CaldaNorWebhookApiConfiguration : CaldaNorApiConfiguration
    {
        public override string ApiEndpoint => ApiConstants.WEBHOOK_API;

         public CaldaNorWebhookApiConfiguration(string apiHost, string authenticationEndpoint, 
            string? apiVersion = null, int? defaultTimeout = null)
            : base(apiHost, authenticationEndpoint, apiVersion, defaultTimeout)
        {
        }
    }
}
