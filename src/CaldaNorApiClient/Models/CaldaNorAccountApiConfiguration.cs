namespace CaldaNor.Sdk.CaldaNorApiClient.Models
{
    public class CaldaNorAccountApiConfiguration : CaldaNorApiConfiguration
    {
        public override string ApiEndpoint => "account";

        public CaldaNorAccountApiConfiguration(string apiHost, string authenticationEndpoint, 
            string? apiVersion = null, int? defaultTimeout = null)
            : base(apiHost, authenticationEndpoint, apiVersion, defaultTimeout)
        {
        }
    }
}
