using CaldaNor.Sdk.CaldaNorApiClient.Constants;

namespace CaldaNor.Sdk.CaldaNorApiClient.Models
{
    /// <summary>
    /// Adds the API endpoint and version to the base settings. Derived types pin ApiEndpoint to a
    /// constant.
    /// </summary>
    public class CaldaNorApiConfiguration : CaldaNorApiBaseConfiguration
    {
        /// <summary>
        /// The configured ApiEndpoint for the API that will be requested.
        /// </summary>
        public virtual string ApiEndpoint { get; set; }

        /// <summary>
        /// The configure ApiVersion of the API.
        /// </summary>
        public string ApiVersion { get; set; } = ApiConstants.DEFAULT_API_VERSION;

        /// <summary>
        /// The formatted string value for the Api Host, Api Endpoint and Api Version
        /// </summary>
        public string ApiVersionEndpoint => $"{ApiHost}/{ApiEndpoint}/{ApiVersion}";

        public CaldaNorApiConfiguration(string apiHost, string authenticationEndpoint, string? apiVersion = null, int? defaultTimeout = null)
        {
            ApiHost = apiHost;
            AuthenticationEndpoint = authenticationEndpoint;
            // Only null falls back to the default, so an empty apiVersion is kept as given.
            ApiVersion = apiVersion ?? ApiConstants.DEFAULT_API_VERSION;
            // Only null falls back, so a defaultTimeout of 0 is kept.
            DefaultTimeout = defaultTimeout ?? ApiConstants.DEFAULT_TIMEOUT;
        }
    }
}
