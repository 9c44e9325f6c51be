using System;
using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v1.ProviderOleTypes
{
    /// <summary>
    /// Used by (from-)REST-(to-)DB CRUD
    /// and within API calls for Provider.
    /// </summary>
    public class ProviderOleTypeDto : BaseEntityDto
    {
        /// <summary>
        /// Typed Guid here, while the post and patch bodies send ProviderId as a string.
        /// </summary>
        [JsonProperty]
        public Guid ProviderId { get; set; }

        [JsonProperty]
        public string OleType { get; set; }

        /// <summary>
        /// BaseUrl and HasSso are returned here but not in ProviderOleTypeListDto.
        /// </summary>
        [JsonProperty]
        public string BaseUrl { get; set; }

        [JsonProperty]
        public bool HasSso { get; set; }

        /// <summary>
        /// Only used in FE.
        /// Mapped with help of EnumerationService based on OleType.
        /// </summary>
        [JsonProperty]
        public string OleTypeDisplayValue { get; set; }
    }
}
