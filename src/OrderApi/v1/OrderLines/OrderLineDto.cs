/*
 * Data contract shape of an order line. It holds the cost type with its display value, quantity,
 * subtotal without VAT, and VAT country and rate. It also has discount percentage, VAT and
 * discount amounts, a total, creation and change dates as strings, and an optional on-behalf-of
 * party.
 */
using CaldaNor.Sdk.OrderApi.v1.OrderAttributes;
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.OrderApi.v1.OrderLines
{
	[DataContract(IsReference = false)]
	public class OrderLineDto : BaseEntityDto
	{
		[DataMember]
		public int SequenceNumber { get; set; }

		[DataMember]
		public string CostType { get; set; }

		[DataMember]
		public string CostTypeDisplayValue { get; set; }

		[DataMember]
		public int Quantity { get; set; }

		[DataMember]
		public decimal SubtotalWithoutVAT { get; set; }

		[DataMember]
		public string VatCountry { get; set; }

        /// <summary>
        /// The rate is nullable, so a line can have no VAT percentage, while VatAmount is a plain
        /// decimal.
        /// </summary>
        [DataMember]
        public decimal? VatPercentage { get; set; }

		[DataMember]
		public decimal DiscountPercentage { get; set; }

		[DataMember]
		public decimal VatAmount { get; set; }

		[DataMember]
		public decimal DiscountAmount { get; set; }

		[DataMember]
		public decimal Total { get; set; }

		[DataMember]
		public string DateCreated { get; set; }

		[DataMember]
		public string DateModified { get; set; }

		[DataMember]
		public InvoiceOnBehalfOfDto InvoiceOnBehalfOf { get; set; }
	}
}
