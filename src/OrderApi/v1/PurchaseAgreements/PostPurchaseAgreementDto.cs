using Newtonsoft.Json;
using System;

namespace CaldaNor.Sdk.OrderApi.v1.PurchaseAgreements
{
	/// <summary>
	/// VatAmount, TotalPrice, TypeDisplayValue, Deleted and ProductReference exist only on
	/// PurchaseAgreementDto and are not posted.
	/// </summary>
	public class PostPurchaseAgreementDto : BaseEntityDto
	{
		[JsonProperty]
		public string Name { get; set; }

		/// <summary>
		/// A description of the agreement.
		/// </summary>
		[JsonProperty]
		public string Description { get; set; }

		[JsonProperty]
		public string Type { get; set; }

		/// <summary>
		/// Reference created by the account.
		/// </summary>
		[JsonProperty]
		public string AccountReference { get; set; }

		/// <summary>
		/// Reference created by the provider.
		/// </summary>
		[JsonProperty]
		public string ProviderReference { get; set; }

		[JsonProperty]
		public decimal PriceWithoutVat { get; set; }

		/// <summary>
		/// Sent as a whole percentage, e.g. 21 for 21%; PurchaseAgreementDto divides it by 100.
		/// </summary>
		[JsonProperty]
		public decimal VatPercentage { get; set; }

		/// <summary>
		/// Name of the product or training that is being offered here
		/// </summary>
		[JsonProperty]
		public string ProductName { get; set; }

		[JsonProperty]
		public PurchaseAgreementContactDto PurchaseAgreementContact { get; set; }

		/// <summary>
		/// Participant counts and per-person prices are nullable, so leaving one out differs from
		/// sending 0.
		/// </summary>
		[JsonProperty]
		public int? MaxParticipants { get; set; }

		[JsonProperty]
		public int? MinParticipants { get; set; }

		[JsonProperty]
		public int? StartMomentsAmount { get; set; }

		[JsonProperty]
		public decimal? PricePerPersonWithoutVat { get; set; }

		[JsonProperty]
		public decimal? ListPriceWithoutVat { get; set; }

		/// <summary>
		/// DateTimeOffset keeps the sender's UTC offset along with the date.
		/// </summary>
		[JsonProperty]
		public DateTimeOffset? PreferredStartDate { get; set; }

		/// <summary>
		/// Reference created by the provider.
		/// </summary>
		[JsonProperty]
		public string ExternalId { get; set; }
	}
}
