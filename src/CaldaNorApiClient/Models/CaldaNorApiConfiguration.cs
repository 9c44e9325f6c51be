namespace CaldaNor.Sdk.CaldaNorApiClient.Models
{
    public class CaldaNorApiConfiguration : CaldaNorApiBaseConfiguration
    {
        /// <summary>
        /// The configured ApiEndpoint for the API that will be requested.
        /// </summary>
        public virtual string ApiEndpoint { get; set; }

        /// <summary>
        /// The configure ApiVersion of the API.
        /// </summary>
        public string ApiVersion { get; set; } = "v1";

        /// <summary>
        /// The formatted string value for the Api Host, Api Endpoint and Api Version
        /// </summary>
        public string ApiVersionEndpoint => $"{ApiHost}/{ApiEndpoint}/{ApiVersion}";

        public CaldaNorApiConfiguration(string apiHost, string authenticationEndpoint, string? apiVersion = null, int? defaultTimeout = null)
        {
            ApiHost = apiHost;
            AuthenticationEndpoint = authenticationEndpoint;
            ApiVersion = apiVersion ?? "v1";
            DefaultTimeout = defaultTimeout ?? 100_000;
        }
    }
}
