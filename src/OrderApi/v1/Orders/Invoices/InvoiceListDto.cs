/*
 * Holds the account and provider references and the invoice type with its display value for list
 * rows, without numbers, status or lines.
 */
using Newtonsoft.Json;


namespace CaldaNor.Sdk.OrderApi.v1.Orders.Invoices;

public class InvoiceListDto : BaseEntityListDto
{
    [JsonProperty]
    public string? AccountReference { get; set; }

    [JsonProperty]
    public string ProviderReference { get; set; } = default!;

    [JsonProperty]
    public string InvoiceType { get; set; } = default!;

    [JsonProperty]
    public string? InvoiceTypeDisplayValue { get; set; }
}
