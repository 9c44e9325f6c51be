/*
 * The same invoice-to-order link, as an entry built on the list base type.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.OrderApi.v1.Orders.OrderInvoices;

public class OrderInvoiceListDto : BaseEntityListDto
{
    [JsonProperty]
    public Guid InvoiceId { get; set; }

    [JsonProperty]
    public Guid OrderId { get; set; }
}
