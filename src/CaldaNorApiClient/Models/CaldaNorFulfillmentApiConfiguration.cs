/*
 * Targets FULFILLMENT_API, so ApiVersionEndpoint joins the host, this constant and ApiVersion with
 * slashes. An omitted version or timeout takes the ApiConstants defaults in the base constructor.
 */
using CaldaNor.Sdk.CaldaNorApiClient.Constants;

namespace CaldaNor.Sdk.CaldaNorApiClient.Models
{
    public class CaldaNorFulfillmentApiConfiguration : CaldaNorApiConfiguration
    {
        public override string ApiEndpoint => ApiConstants.FULFILLMENT_API;

        public CaldaNorFulfillmentApiConfiguration(string apiHost, string authenticationEndpoint, 
            string? apiVersion = null, int? defaultTimeout = null)
            : base(apiHost, authenticationEndpoint, apiVersion, defaultTimeout)
        {

        }
    }
}
