/*
 * Read shape of a purchase agreement attachment that exposes only the URL of the offer.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.OrderApi.v1.PurchaseAgreements.Attachments
{
	public class PurchaseAgreementAttachmentDto : BaseEntityDto
	{
		[JsonProperty]
		public string OfferUrl { get; set; }
	}
}
