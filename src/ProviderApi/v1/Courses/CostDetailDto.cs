/*
 * One cost period with start and end dates as strings, a currency code with its display text, and
 * the invoice items billed in that period.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace CaldaNor.Sdk.ProviderApi.v1.Courses
{
    [Serializable]
    public class CostDetailDto : BaseDocumentDto
    {
        [JsonProperty]
        public string StartDate { get; set; }

        [JsonProperty]
        public string EndDate { get; set; }

        [JsonProperty]
        public string CurrencyCode { get; set; }

        [JsonProperty]
        public string CurrencyCodeDisplayValue { get; set; }

        [JsonProperty]
        public ICollection<InvoiceItemDto> InvoiceItems { get; set; }
    }
}
