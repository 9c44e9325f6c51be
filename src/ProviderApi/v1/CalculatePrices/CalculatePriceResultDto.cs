/*
 * Carries the outcome of a price calculation: the discount percentage and VAT exemption used, the
 * chosen start moment, several totals, the cost periods, the priced start moments and the provider
 * cost types involved. Each start moment and each cost period brings its own list of invoice
 * items, so the same pricing can be read per period or per start moment.
 */
using CaldaNor.Sdk.Attributes;
using CaldaNor.Sdk.ProviderApi.v1.ProviderCostTypes;
using System.Collections.Generic;

namespace CaldaNor.Sdk.ProviderApi.v1.CalculatePrices
{
    public class CalculatePriceResultDto
    {
        [JsonIgnoreOptional]
        public bool HasError { get; set; }
        public decimal DiscountPercentage { get; set; }
        public bool VatExempt { get; set; }
        public string StartMomentExternalId { get; set; }
        public decimal TotalAmountWithoutDiscount { get; set; }
        public decimal TotalAmountWithoutVat { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal TotalDiscount { get; set; }
        public decimal TotalVat { get; set; }
        public decimal TotalAmountWithVatWithDiscountWithSubsidy { get; set; }
        public CalculatePriceCostDto Cost { get; set; }
        public IEnumerable<CalculatePriceStartMomentDto> StartMoments { get; set; }
        public IEnumerable<ProviderCostTypeDto> ProviderCostTypes { get; set; }
    }
}
