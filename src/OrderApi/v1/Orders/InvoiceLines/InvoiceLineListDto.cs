/*
 * Holds the invoice link, SequenceNumber, and cost type with its display value for list rows,
 * without any amounts.
 */
using Newtonsoft.Json;


namespace CaldaNor.Sdk.OrderApi.v1.Orders.InvoiceLines;

public class InvoiceLineListDto : BaseEntityListDto
{
    [JsonProperty]
    public Guid InvoiceId { get; set; }

    [JsonProperty]
    public int SequenceNumber { get; set; }

    [JsonProperty]
    public string CostType { get; set; } = default!;

    [JsonProperty]
    public string CostTypeDisplayValue { get; set; } = default!;
}
