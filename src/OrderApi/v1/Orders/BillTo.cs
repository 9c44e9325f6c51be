/*
 * Adds an organisational unit to the shared person fields for billing.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.OrderApi.v1.Orders;

public class BillToDto : PersonDto
{
    [JsonProperty]
    public string OrganisationalUnit { get; set; }
}
