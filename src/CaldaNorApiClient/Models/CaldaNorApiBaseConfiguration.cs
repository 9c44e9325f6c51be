using CaldaNor.Sdk.CaldaNorApiClient.Constants;

namespace CaldaNor.Sdk.CaldaNorApiClient.Models
{
    /// <summary>
    /// Settings shared by every API configuration, for host, authentication endpoint and timeout.
    /// </summary>
    public class CaldaNorApiBaseConfiguration
    {
        /// <summary>
        /// The configured ApiHost for the API that will be requested.
        /// </summary>
        public string ApiHost { get; set; }

        /// <summary>
        /// An endpoint to retrieve token access from a Authentication Server
        /// </summary>
        public string AuthenticationEndpoint { get; set; }

        /// <summary>
        /// The default request timeout in milliseconds
        /// </summary>
        public int DefaultTimeout { get; set; } = ApiConstants.DEFAULT_TIMEOUT;
    }
}
