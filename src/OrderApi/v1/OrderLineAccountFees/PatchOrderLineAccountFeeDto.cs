/*
 * Patch body that changes only the status of an order line account fee.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.OrderApi.v1.OrderLineAccountFees
{
    public class PatchOrderLineAccountFeeDto
    {
        [JsonProperty]
        public string FeeStatus { get; set; }
    }
}
