/*
 * Fixes ApiEndpoint to ApiConstants.ACCOUNT_API, so ApiVersionEndpoint becomes
 * {ApiHost}/{ACCOUNT_API}/{ApiVersion}. A null apiVersion or defaultTimeout falls back to the base
 * defaults.
 */
using CaldaNor.Sdk.CaldaNorApiClient.Constants;

namespace CaldaNor.Sdk.CaldaNorApiClient.Models
{
    public class CaldaNorAccountApiConfiguration : CaldaNorApiConfiguration
    {
        public override string ApiEndpoint => ApiConstants.ACCOUNT_API;

        public CaldaNorAccountApiConfiguration(string apiHost, string authenticationEndpoint, 
            string? apiVersion = null, int? defaultTimeout = null)
            : base(apiHost, authenticationEndpoint, apiVersion, defaultTimeout)
        {
        }
    }
}
