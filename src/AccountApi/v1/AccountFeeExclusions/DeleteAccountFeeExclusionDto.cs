/*
 * Delete body for a fee exclusion, naming the account Guid and the provider reference to remove.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.AccountApi.v1.AccountFeeExclusions
{
    public class DeleteAccountFeeExclusionDto : BaseEntityDto
    {
        [JsonProperty()]
        public Guid AccountId { get; set; }

        [JsonProperty()]
        public string? ProviderReference { get; set; }
    }
}
