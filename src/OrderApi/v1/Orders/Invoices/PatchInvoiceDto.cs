/*
 * Sends editable invoice fields for a patch, with lines as PatchInvoiceLineDto and invoiced orders
 * as Guids. Type and status are not included, and ProviderReference is nullable here.
 */
using CaldaNor.Sdk.OrderApi.v1.Orders.InvoiceLines;
using Newtonsoft.Json;


namespace CaldaNor.Sdk.OrderApi.v1.Orders.Invoices;

public class PatchInvoiceDto
{
    [JsonProperty]
    public string? AccountReference { get; set; }

    [JsonProperty]
    public string? ProviderReference { get; set; }

    [JsonProperty]
    public string? InvoiceNumber { get; set; }

    [JsonProperty]
    public Guid OriginalInvoiceId { get; set; }

    [JsonProperty]
    public string? OriginalInvoiceNumber { get; set; }

    [JsonProperty]
    public ICollection<PatchInvoiceLineDto>? InvoiceLines { get; set; }

    [JsonProperty]
    public ICollection<Guid>? InvoicedOrders { get; set; }
}
