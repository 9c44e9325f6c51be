/*
 * Discount calculation result: the percentage, the amount without VAT and a VAT-exempt flag,
 * together with the parameters requested and the price agreement reported as most specific.
 */
namespace CaldaNor.Sdk.AccountApi.v1.PriceAgreements
{
    public class PriceAgreementCalculateDiscountResultDto
    {
        public decimal DiscountPercentage { get; set; }

        public decimal AmountWithoutVat { get; set; }

        public bool VatExempt { get; set; }

        public PostCalculateDiscountDto RequestedParameters { get; set; }

        public PriceAgreementDto MostSpecificPriceAgreement { get; set; }
    }
}
