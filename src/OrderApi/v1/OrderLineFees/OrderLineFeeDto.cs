/*
 * Fee on one order line, identified by order number and sequence number. It holds a decimal
 * percentage and amount, and a coded cost type and fee status, each with a display value.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.OrderApi.v1.OrderLineFees
{
    public class OrderLineFeeDto : BaseEntityDto
    {
        [JsonProperty]
        public int OrderNumber { get; set; }

        [JsonProperty]
        public int SequenceNumber { get; set; }

        [JsonProperty]
        public string CostType { get; set; }

        [JsonProperty]
        public string CostTypeDisplayValue { get; set; }

        [JsonProperty]
        public decimal FeePercentage { get; set; }

        [JsonProperty]
        public decimal FeeAmount { get; set; }

        [JsonProperty]
        public string FeeStatus { get; set; }

        [JsonProperty]
        public string FeeStatusDisplayValue { get; set; }
    }
}
