/*
 * Creation body for an account cost type over the base entity fields; unlike the read shapes, it
 * has no switch to omit the fee flag.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.AccountApi.v1.AccountCostTypes
{
    public class PostAccountCostTypeDto : BaseEntityDto
    {
        [JsonProperty()]
        public string? AccountId { get; set; }

        [JsonProperty()]
        public string? CostType { get; set; }

        [JsonProperty()]
        public string? CostTypeDisplayValue { get; set; }

        [JsonProperty()]
        public bool IsSubjectToFee { get; set; }
    }
}
