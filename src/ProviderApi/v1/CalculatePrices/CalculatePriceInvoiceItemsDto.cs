using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v1.CalculatePrices
{
    public class CalculatePriceInvoiceItemsDto
    {
        public string CostType { get; set; }
        public string CostTypeDisplayValue { get; set; }
        /// <summary>
        /// Null when no quantity is sent. Unlike InvoiceItemDto, this type sets no default of 1.
        /// </summary>
        public int? Quantity { get; set; }
        public decimal? PriceBeforeTax { get; set; }
        /// <summary>
        /// The amount fields from here on are non-nullable, so a value missing from the JSON reads
        /// as 0 rather than null.
        /// </summary>
        public decimal VatAmount { get; set; }
        public string VatCountry { get; set; }
        public decimal? VatPercentage { get; set; }
        public decimal VatExemptAmount { get; set; }
        public decimal VatExemptVatAmount { get; set; }
        public decimal DiscountAmount { get; set; }
        public decimal DiscountAmountWithoutVat { get; set; }
        public decimal VatExemptDiscountAmount { get; set; }

        /// <summary>
        /// All cost are purchasable by the customer | Iedere kosten zijn optioneel door de klant te kopen.
        /// When false: All costs (except for the startdate invoicing cost) are required to take part on this learning path which depends on the startdate.
        /// <remarks>
        /// [optional]
        /// </remarks>
        /// </summary>
        public bool? IsOptional { get; set; }
    }
}
