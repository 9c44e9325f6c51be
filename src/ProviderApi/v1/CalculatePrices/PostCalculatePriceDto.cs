/*
 * Input for a price calculation: an amount before VAT, a discount percentage, separate VAT
 * exemption flags for the course and the account, the chosen start moment and buyer type flags.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v1.CalculatePrices
{
    public class PostCalculatePriceDto
    {
        public decimal DiscountPercentage { get; set; }
        public decimal AmountWithoutVat { get; set; }
        public bool VatExempt { get; set; }
        public bool AccountVatExempt { get; set; }
        public string StartMomentExternalId { get; set; }
        public bool IsConsumer { get; set; }
        public bool IsProfessionalCourse { get; set; }
    }
}
