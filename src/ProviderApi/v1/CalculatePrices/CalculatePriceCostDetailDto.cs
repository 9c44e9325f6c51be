/*
 * Holds one dated cost period in a price calculation result, with its currency code and the
 * invoice items charged within it.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace CaldaNor.Sdk.ProviderApi.v1.CalculatePrices
{
    public class CalculatePriceCostDetailDto
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public string CurrencyCode { get; set; }
        public IEnumerable<CalculatePriceInvoiceItemsDto> InvoiceItems { get; set; }
    }
}
