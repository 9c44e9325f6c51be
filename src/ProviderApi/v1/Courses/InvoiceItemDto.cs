/*
 * One priced line of a start moment: its amount before tax, VAT amount, country and percentage,
 * VAT-exempt amounts, cost type with display value, and whether buying it is optional.
 */
using Newtonsoft.Json;
using System;

namespace CaldaNor.Sdk.ProviderApi.v1.Courses
{
    [Serializable]
    public class InvoiceItemDto : BaseDocumentDto
    {
        [JsonProperty]
        public decimal? PriceBeforeTax { get; set; }

        [JsonProperty]
        public decimal? VatAmount { get; set; }

        [JsonProperty]
        public string VatCountry { get; set; }

        [JsonProperty]
        public decimal? VatPercentage { get; set; }

        [JsonProperty]
        public decimal? VatExemptAmount { get; set; }

        [JsonProperty]
        public decimal? VatExemptAmountVAT { get; set; }

        [JsonProperty]
        public string CostType { get; set; }

        [JsonProperty]
        public string CostTypeDisplayValue { get; set; }

        [JsonProperty]
        public bool? IsOptional { get; set; }

        /// <summary>
        /// Defaults to 1, so JSON that omits Quantity yields 1, while an explicit null still sets
        /// it to null.
        /// </summary>
        [JsonProperty]
        public int? Quantity { get; set; } = 1;
    }
}
