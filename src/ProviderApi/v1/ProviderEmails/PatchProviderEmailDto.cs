using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v1.ProviderEmails
{
    /// <summary>
    /// Patch body for a provider email. It has no ProviderId field, and an omitted
    /// ExcludeIncompanyOrders arrives as false.
    /// </summary>
    public class PatchProviderEmailDto
    {
        /// <summary>
        /// For what contract is the the email
        /// </summary>
        [JsonProperty]
        public string AccountReference { get; set; }
        /// <summary>
        /// Email address
        /// </summary>      
        [JsonProperty]
        public string EmailAddress { get; set; }

        /// <summary>
        /// Exclude email for in company orders
        /// </summary>      
        [JsonProperty]
        public bool ExcludeIncompanyOrders { get; set; }
    }
}
