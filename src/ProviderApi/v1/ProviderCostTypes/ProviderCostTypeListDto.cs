/*
 * List row for cost types with the same members as ProviderCostTypeDto, including the switch that
 * omits IsSubjectToFee from output.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace CaldaNor.Sdk.ProviderApi.v1.ProviderCostTypes
{
    public class ProviderCostTypeListDto : BaseEntityListDto
    {
        [JsonProperty]
        public Guid Id { get; set; }
        [JsonProperty]
        public Guid ProviderId { get; set; }
        [JsonProperty]
        public string CostType { get; set; }
        [JsonProperty]
        public string CostTypeDisplayValue { get; set; }
        [JsonProperty]
        public bool IsDiscountable { get; set; }
        [JsonProperty]
        public bool IsRefundable { get; set; }
        [JsonIgnore]
        public bool HideIsSubjectToFee { get; set; } = false;

        /// <summary>
        /// Only affects writing JSON: with the default false the flag is written, and reading input
        /// still fills IsSubjectToFee either way.
        /// </summary>
        public bool ShouldSerializeIsSubjectToFee()
        {
            return !HideIsSubjectToFee;
        }

        [JsonProperty]
        public bool IsSubjectToFee { get; set; }
    }
}
