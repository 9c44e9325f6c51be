/*
 * Sends a new invoice line with its invoice link, SequenceNumber, amounts and CostType;
 * CostTypeDisplayValue and fees are left out. PostInvoiceDto nests it in InvoiceLines.
 */
using Newtonsoft.Json;


namespace CaldaNor.Sdk.OrderApi.v1.Orders.InvoiceLines;

public class PostInvoiceLineDto : BaseEntityDto
{
    /// <summary>
    /// InvoiceId is a non-nullable Guid, so it holds Guid.Empty when not set.
    /// </summary>
    [JsonProperty]
    public Guid InvoiceId { get; set; }

    [JsonProperty]
    public int SequenceNumber { get; set; }

    [JsonProperty]
    public int Quantity { get; set; } = default!;

    [JsonProperty]
    public decimal AmountWithoutVat { get; set; } = default!;

    [JsonProperty]
    public decimal VatPercentage { get; set; } = default!;

    [JsonProperty]
    public decimal VatAmount { get; set; } = default!;

    [JsonProperty]
    public decimal DiscountPercentage { get; set; } = default!;

    [JsonProperty]
    public decimal DiscountAmount { get; set; } = default!;

    [JsonProperty]
    public string CostType { get; set; } = default!;
}
