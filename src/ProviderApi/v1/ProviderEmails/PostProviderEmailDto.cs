using Newtonsoft.Json;
using System;

namespace CaldaNor.Sdk.ProviderApi.v1.ProviderEmails
{
    /// <summary>
    /// Create body for a provider email. An omitted ProviderId deserializes as Guid.Empty and an
    /// omitted flag as false; this type rejects neither.
    /// </summary>
    public class PostProviderEmailDto : BaseEntityDto
    {
        /// <summary>
        /// Id of the provider.
        /// </summary>
        [JsonProperty]
        public Guid ProviderId { get; set; }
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
