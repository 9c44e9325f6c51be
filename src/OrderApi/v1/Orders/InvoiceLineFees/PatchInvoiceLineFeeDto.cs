/*
 * Sends the fee amount and percentage for a patch, without the InvoiceLineId link.
 */
using Newtonsoft.Json;


namespace CaldaNor.Sdk.OrderApi.v1.Orders.InvoiceLineFees;

public class PatchInvoiceLineFeeDto
{
    [JsonProperty]
    public decimal FeeAmountWithoutVat { get; set; } = default!;

    [JsonProperty]
    public decimal FeePercentage { get; set; } = default!;
}
