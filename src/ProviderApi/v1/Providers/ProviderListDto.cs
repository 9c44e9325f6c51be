/*
 * Compact provider shape for list results. It inherits BaseEntityListDto and drops URLs, texts,
 * fees and general info. It adds HasContracts and the full HoldingDto next to HoldingId.
 */
using System;
using System.Collections.Generic;
using CaldaNor.Sdk.ProviderApi.v1.Holdings;
using CaldaNor.Sdk.ProviderApi.v1.ProviderOleTypes;
using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v1.Providers
{
    [Serializable]
    public class ProviderListDto : BaseEntityListDto
    {
        [JsonProperty]
        public string Name { get; set; }

        [JsonProperty]
        public string ImportSchedule { get; set; }

        [JsonProperty]
        public string ImportContactName { get; set; }

        [JsonProperty]
        public string ImportUrl { get; set; }

        [JsonProperty]
        public bool IsVatExempt { get; set; }

        [JsonProperty]
        public bool Deleted { get; set; }

        [JsonProperty]
        public Guid? HoldingId { get; set; }

        [JsonProperty]
        public bool HasContracts { get; set; }

        /// <summary>
        /// Nests the whole holding object, while HoldingId carries only its key; nothing in this
        /// class keeps the two in step.
        /// </summary>
        [JsonProperty]
        public HoldingDto Holding { get; set; }

        [JsonProperty]
        public IEnumerable<ProviderOleTypeDto> ProviderOleTypes { get; set; }

        [JsonProperty]
        public string FeedType { get; set; }
    }
}
