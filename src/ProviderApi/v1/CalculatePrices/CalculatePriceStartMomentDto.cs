/*
 * Describes one start moment inside a price calculation result: its external id, city, start date
 * parts and the invoice items priced for it.
 */
using CaldaNor.Sdk.ProviderApi.v1.Courses;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace CaldaNor.Sdk.ProviderApi.v1.CalculatePrices
{
    public class CalculatePriceStartMomentDto
    {
        public string ExternalId { get; set; }
        public string City { get; set; }
        public StartDateDto StartDate { get; set; }
        public IEnumerable<CalculatePriceInvoiceItemsDto> InvoiceItems { get; set; }
    }
}
