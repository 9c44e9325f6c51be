/*
 * Partial-update body for an account fee, with no account identifier or base class and only the
 * percentage and dates.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.AccountApi.v1.AccountFees
{
    public class PatchAccountFeeDto
    {
        [JsonProperty()]
        public Decimal FeePercentage { get; set; }

        [JsonProperty()]
        public DateTime StartDate { get; set; }

        [JsonProperty()]
        public DateTime? EndDate { get; set; }
    }
}
