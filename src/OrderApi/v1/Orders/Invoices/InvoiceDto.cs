/*
 * Holds a full invoice: account and provider references, numbers, and type and status with their
 * display values. It also carries the nested lines, the Guids of invoiced orders and the status
 * transitions. The Invoices namespace import supplies InvoiceStatusTransitionDto.
 */
using CaldaNor.Sdk.OrderApi.v1.Invoices;
using CaldaNor.Sdk.OrderApi.v1.Orders.InvoiceLines;
using Newtonsoft.Json;

namespace CaldaNor.Sdk.OrderApi.v1.Orders.Invoices;

public class InvoiceDto : BaseEntityDto
{
    [JsonProperty]
    public string? AccountReference { get; set; }

    [JsonProperty]
    public string ProviderReference { get; set; } = default!;

    [JsonProperty]
    public string? InvoiceNumber { get; set; }

    /// <summary>
    /// OriginalInvoiceId is a non-nullable Guid, so it holds Guid.Empty when not set, while
    /// OriginalInvoiceNumber can be null.
    /// </summary>
    [JsonProperty]
    public Guid OriginalInvoiceId { get; set; }

    [JsonProperty]
    public string? OriginalInvoiceNumber { get; set; }

    [JsonProperty]
    public string InvoiceType { get; set; } = default!;

    [JsonProperty]
    public string? InvoiceTypeDisplayValue { get; set; }

    [JsonProperty]
    public string? InvoiceStatus { get; set; }

    [JsonProperty]
    public string? InvoiceStatusDisplayValue { get; set; }

    [JsonProperty]
    public ICollection<InvoiceLineDto>? InvoiceLines { get; set; }

    [JsonProperty]
    public ICollection<Guid>? InvoicedOrders { get; set; }

    [JsonProperty]
    public ICollection<InvoiceStatusTransitionDto>? InvoiceStatusTransitions { get; set; }
}
