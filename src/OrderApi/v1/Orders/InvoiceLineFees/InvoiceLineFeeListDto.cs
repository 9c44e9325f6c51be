/*
 * Holds only the InvoiceLineId that a listed fee belongs to.
 */
using Newtonsoft.Json;


namespace CaldaNor.Sdk.OrderApi.v1.Orders.InvoiceLineFees;

public class InvoiceLineFeeListDto : BaseEntityListDto
{
    [JsonProperty]
    public Guid InvoiceLineId { get; set; } = default!;
}
