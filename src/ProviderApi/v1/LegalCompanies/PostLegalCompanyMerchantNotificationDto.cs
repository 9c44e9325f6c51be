/*
 * Pairs a legal company id with an overview URL, both plain strings.
 */
namespace CaldaNor.Sdk.ProviderApi.v1.LegalCompanies
{
    public class PostLegalCompanyMerchantNotificationDto
    {
        public string LegalCompanyId { get; set; }

        public string OverviewUrl { get; set; }
    }
}
