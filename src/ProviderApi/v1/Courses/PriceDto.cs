/*
 * One price over a date range in a given currency, with the currency's display value and the
 * amount. Value is nullable, so a price can be sent without any amount.
 */
using Newtonsoft.Json;
using System;

namespace CaldaNor.Sdk.ProviderApi.v1.Courses
{
    [Serializable]
    public class PriceDto : BaseDocumentDto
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
        public decimal? Value { get; set; }

        [JsonProperty]
        public bool IsFromPrice { get; set; }
    }
}
