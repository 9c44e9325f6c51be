/*
 * Pins ApiEndpoint to EMAIL_ADAPTER_API with a getter-only override. The constructor only forwards
 * the host, authentication endpoint, optional version and timeout to the base.
 */
using CaldaNor.Sdk.CaldaNorApiClient.Constants;

namespace CaldaNor.Sdk.CaldaNorApiClient.Models
{
    public class CaldaNorEmailAdapterApiConfiguration : CaldaNorApiConfiguration
    {
        public override string ApiEndpoint => ApiConstants.EMAIL_ADAPTER_API;

        public CaldaNorEmailAdapterApiConfiguration(string apiHost, string authenticationEndpoint, string? apiVersion = null, int? defaultTimeout = null)
            : base(apiHost, authenticationEndpoint, apiVersion, defaultTimeout)
        {

        }
    }
}
