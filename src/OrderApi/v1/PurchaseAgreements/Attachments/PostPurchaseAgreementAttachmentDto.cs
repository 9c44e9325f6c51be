using Newtonsoft.Json;

namespace CaldaNor.Sdk.OrderApi.v1.PurchaseAgreements.Attachments
{
	/// <summary>
	/// The read side, PurchaseAgreementAttachmentDto, returns an OfferUrl instead of OfferFile.
	/// </summary>
	public class PostPurchaseAgreementAttachmentDto : BaseEntityDto
	{
		/// <summary>
		/// Only the filename will be used. The path will be discarded, if the filename contains one.
		/// </summary>
		[JsonProperty]
		public string FileName { get; set; }

		[JsonProperty]
		public string OfferFile { get; set; }
	}
}
