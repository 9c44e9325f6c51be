using Newtonsoft.Json;
using System;

namespace CaldaNor.Sdk.ProviderApi.v1.ProviderFeeExclusions
{
    /// <summary>
    /// List row for fee exclusions; it derives from BaseEntityListDto, not BaseEntityDto.
    /// </summary>
    public class ProviderFeeExclusionListDto : BaseEntityListDto
    {
        /// <summary>
        /// Id of the provider.
        /// </summary>
        [JsonProperty]
        public Guid ProviderId { get; set; }

        /// <summary>
        /// Account reference of the course.
        /// </summary>
        [JsonProperty]
        public string AccountReference { get; set; }
    }
}
