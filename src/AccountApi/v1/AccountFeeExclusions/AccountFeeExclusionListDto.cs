/*
 * List row for a fee exclusion, pairing an account Guid with a provider reference.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.AccountApi.v1.AccountFeeExclusions
{
    public class AccountFeeExclusionListDto : BaseEntityListDto
    {
        [JsonProperty()]
        public Guid AccountId { get; set; }

        [JsonProperty()]
        public string? ProviderReference { get; set; }
    }
}
