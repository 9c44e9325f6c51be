/*
 * Patch body for an order line. It spreads the on-behalf-of party over four string fields and sets
 * VAT country, rate and amount.
 */
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.OrderApi.v1.OrderLines
{
	[DataContract(IsReference = false)]
	public class PatchOrderLineDto
	{
		[DataMember]
		public string InvoiceOnBehalfOfId { get; set; }

		[DataMember]
		public string InvoiceOnBehalfOfName { get; set; }

		[DataMember]
		public string InvoiceOnBehalfOfVatNumber { get; set; }

		[DataMember]
		public string InvoiceOnBehalfOfMerchantId { get; set; }

        [DataMember]
        public decimal? VatPercentage { get; set; }

		/// <summary>
		/// Not nullable, so an omitted amount deserializes as 0.
		/// </summary>
		[DataMember]
		public decimal VatAmount { get; set; }

		[DataMember]
		public string VatCountry { get; set; }
	}
}
