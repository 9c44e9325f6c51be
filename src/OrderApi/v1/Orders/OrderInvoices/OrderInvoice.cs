/*
 * Links one invoice to one order through the pair of their identifiers.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.OrderApi.v1.Orders.OrderInvoices;

public class OrderInvoiceDto : BaseEntityDto
{
    [JsonProperty]
    public Guid InvoiceId { get; set; }

    [JsonProperty]
    public Guid OrderId { get; set; }
}
