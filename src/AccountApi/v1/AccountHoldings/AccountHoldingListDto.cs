/*
 * List row for an account holding that adds only a name.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.AccountApi.v1.AccountHoldings
{
    public class AccountHoldingListDto : BaseEntityListDto
    {
        [JsonProperty()]
        public string? Name { get; set; }
    }
}
