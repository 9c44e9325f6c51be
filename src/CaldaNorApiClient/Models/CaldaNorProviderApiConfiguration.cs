/*
 * Points ApiVersionEndpoint at PROVIDER_API. Apart from this override it adds nothing and takes
 * its host, authentication endpoint, version and timeout handling from the base class.
 */
using CaldaNor.Sdk.CaldaNorApiClient.Constants;

namespace CaldaNor.Sdk.CaldaNorApiClient.Models
{
    public class CaldaNorProviderApiConfiguration : CaldaNorApiConfiguration
    {
        public override string ApiEndpoint => ApiConstants.PROVIDER_API;

        public CaldaNorProviderApiConfiguration(string apiHost, string authenticationEndpoint,
            string? apiVersion = null, int? defaultTimeout = null)
            : base(apiHost, authenticationEndpoint, apiVersion, defaultTimeout)
        {
        }
    }
}
