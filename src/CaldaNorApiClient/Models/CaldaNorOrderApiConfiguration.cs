/*
 * Configuration read by OrderApiClient, whose URIs all start with the ApiVersionEndpoint built
 * from ORDER_API. Assigning ApiEndpoint still runs the base setter, but reads keep returning
 * ORDER_API.
 */
using CaldaNor.Sdk.CaldaNorApiClient.Constants;

namespace CaldaNor.Sdk.CaldaNorApiClient.Models
{
    public class CaldaNorOrderApiConfiguration : CaldaNorApiConfiguration
    {
        /// <summary>
        /// The configure endpoint of the API.
        /// </summary>
        public override string ApiEndpoint => ApiConstants.ORDER_API;

        public CaldaNorOrderApiConfiguration(string apiHost, string authenticationEndpoint, 
            string? apiVersion = null, int? defaultTimeout = null)
            : base(apiHost, authenticationEndpoint, apiVersion, defaultTimeout)
        {
        }
    }
}
