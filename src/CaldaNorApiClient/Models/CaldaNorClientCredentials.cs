/*
 * Holds the client id, secret, subscription key and access token for an authentication server.
 * GetTokenCredentials turns the id and secret into OAuth 2.0 client-credentials form fields.
 */
using CaldaNor.Sdk.TokenManager.Models;
using System.Collections.Generic;

namespace CaldaNor.Sdk.CaldaNorApiClient.Models
{
    public class CaldaNorClientCredentials
    {
        public string AuthenticationApiClientId { get; set; }

        public string AuthenticationApiClientSecret { get; set; }

        public string AuthenticationApiClientSubscriptionKey { get; set; }

        public Token AccessToken { get; set; }

        /// <summary>
        /// Builds a new dictionary on each call with exactly three entries. The subscription key
        /// and AccessToken are left out, and a null id or secret is stored as a null value.
        /// </summary>
        public Dictionary<string, string> GetTokenCredentials()
        {
            return new Dictionary<string, string>
            {
                {
                    "grant_type",
                    "client_credentials"
                },
                {
                    "client_id",
                    AuthenticationApiClientId
                },
                {
                    "client_secret",
                    AuthenticationApiClientSecret
                }
            };

        }
    }
}
