using System;
using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v1.ProviderOleTypes
{
    /// <summary>
    /// Used by (from-)REST-(to-)DB CRUD
    /// and within API calls for Provider.
    /// </summary>
    public class ProviderOleTypeListDto : BaseEntityListDto
    {
        /// <summary>
        /// List rows carry no BaseUrl or HasSso; ProviderOleTypeDto holds those.
        /// </summary>
        [JsonProperty]
        public Guid ProviderId { get; set; }

        [JsonProperty]
        public string OleType { get; set; }

        [JsonProperty]
        public string OleTypeDisplayValue { get; set; }
    }
}
