using CaldaNor.Sdk.OrderApi.v1.PurchaseAgreements.Attachments;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace CaldaNor.Sdk.OrderApi.v1.PurchaseAgreements
{
	public class PurchaseAgreementDto : BaseEntityDto
	{
		[JsonProperty]
		public string Name { get; set; }

		/// <summary>
		/// A description of the agreement.
		/// </summary>
		[JsonProperty]
		public string Description { get; set; }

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
		public string Type { get; set; }

		[JsonProperty]
		public string TypeDisplayValue { get; set; }

		[JsonProperty]
		public decimal PriceWithoutVat { get; set; }

		[JsonProperty]
		public decimal VatPercentage { get; set; }

		/// <summary>
		/// Derived on every read and has no setter, so an incoming VatAmount is ignored. Example:
		/// 199.99 at 21 gives 41.9979, rounded to 42.00.
		/// </summary>
		[JsonProperty]
		public decimal VatAmount
		{
			get
			{
				// Decimal Math.Round sends halves to the even digit: 2.50 at 5 gives 0.125, which
				// becomes 0.12.
				return Math.Round(PriceWithoutVat * VatPercentage / 100, 2);
			}
		}

		/// <summary>
		/// Built from the already rounded VatAmount: 199.99 + 42.00 = 241.99. Read-only, so an
		/// incoming value is ignored.
		/// </summary>
		[JsonProperty]
		public decimal TotalPrice
		{
			get
			{
				// This outer round only changes the result when PriceWithoutVat has more than two
				// decimals.
				return Math.Round(PriceWithoutVat + VatAmount, 2);
			}
		}

		/// <summary>
		/// Indicates if the agreement is deleted.
		/// </summary>
		[JsonProperty]
		public bool Deleted { get; set; }

		/// <summary>
		/// Name of the product or training that is being offered here
		/// </summary>
		[JsonProperty]
		public string ProductName { get; set; }

		[JsonProperty]
		public PurchaseAgreementContactDto PurchaseAgreementContact { get; set; }

		/// <summary>
		/// Null, not empty, when the payload has no attachments.
		/// </summary>
		[JsonProperty]
		public IEnumerable<PurchaseAgreementAttachmentDto> PurchaseAgreementAttachments { get; set; }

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

		[JsonProperty]
		public DateTimeOffset? PreferredStartDate { get; set; }

		/// <summary>
		/// Reference created by the provider.
		/// </summary>
		[JsonProperty]
		public string ExternalId { get; set; }

		/// <summary>
		/// Unique product reference.
		/// </summary>
		[JsonProperty]
		public string ProductReference { get; set; }
	}
}
