/*
 * Holds one fee on an invoice line, as an amount without VAT and a percentage, linked by
 * InvoiceLineId.
 */
using Newtonsoft.Json;


namespace CaldaNor.Sdk.OrderApi.v1.Orders.InvoiceLineFees;

public class InvoiceLineFeeDto : BaseEntityDto
{
    [JsonProperty]
    public Guid InvoiceLineId { get; set; } = default!;

    [JsonProperty]
    public decimal FeeAmountWithoutVat { get; set; }

    [JsonProperty]
    public decimal FeePercentage { get; set; }
}
