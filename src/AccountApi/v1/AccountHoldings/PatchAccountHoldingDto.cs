/*
 * Partial-update body for an account holding, holding only its name.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.AccountApi.v1.AccountHoldings
{
    public class PatchAccountHoldingDto
    {
        [JsonProperty()]
        public string? Name { get; set; }
    }
}
