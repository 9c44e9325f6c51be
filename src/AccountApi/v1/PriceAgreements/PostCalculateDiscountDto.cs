/*
 * Four string keys for a discount calculation; the result type reuses this class as
 * RequestedParameters.
 */
namespace CaldaNor.Sdk.AccountApi.v1.PriceAgreements
{
    public class PostCalculateDiscountDto
    {
        public string AccountId { get; set; }

        public string AssortmentId { get; set; }

        public string ProviderReference { get; set; }

        public string ProductReference { get; set; }
    }
}
