/*
 * Account cost type record whose fee flag can be left out of the JSON that Newtonsoft writes.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.AccountApi.v1.AccountCostTypes
{
    public class AccountCostTypeDto : BaseEntityDto
    {
        [JsonProperty()]
        public string? AccountId { get; set; }

        [JsonProperty()]
        public string? CostType { get; set; }

        [JsonProperty()]
        public string? CostTypeDisplayValue { get; set; }

        [JsonIgnore]
        public bool HideIsSubjectToFee { get; set; } = false;
        /// <summary>
        /// Newtonsoft finds this method by the ShouldSerialize naming convention, so setting
        /// HideIsSubjectToFee to true drops IsSubjectToFee from the output.
        /// </summary>
        public bool ShouldSerializeIsSubjectToFee()
        {
            return !HideIsSubjectToFee;
        }
        [JsonProperty()]
        public bool IsSubjectToFee { get; set; }
    }
}
