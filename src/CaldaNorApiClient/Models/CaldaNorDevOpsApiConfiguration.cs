/*
 * Sets the endpoint segment to DEVOPS_API through a getter-only override, so reads of ApiEndpoint
 * yield that constant. Null constructor arguments take the base defaults.
 */
using CaldaNor.Sdk.CaldaNorApiClient.Constants;

namespace CaldaNor.Sdk.CaldaNorApiClient.Models
{
    public class CaldaNorDevOpsApiConfiguration : CaldaNorApiConfiguration
    {
        public override string ApiEndpoint => ApiConstants.DEVOPS_API;

        public CaldaNorDevOpsApiConfiguration(string apiHost, string authenticationEndpoint, string? apiVersion = null, int? defaultTimeout = null)
            : base(apiHost, authenticationEndpoint, apiVersion, defaultTimeout)
        {
        }
    }
}
