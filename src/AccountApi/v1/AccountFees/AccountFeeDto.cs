/*
 * Account fee record with a decimal percentage, a required start date and a nullable end date.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.AccountApi.v1.AccountFees
{
    public class AccountFeeDto : BaseEntityDto
    {
        [JsonProperty()]
        public string? AccountId { get; set; }

        [JsonProperty()]
        public Decimal FeePercentage { get; set; }

        [JsonProperty()]
        public DateTime StartDate { get; set; }

        [JsonProperty()]
        public DateTime? EndDate { get; set; }
    }
}
