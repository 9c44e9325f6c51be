/*
 * Create body for an order line with cost type, sequence number, quantity, subtotal without VAT,
 * VAT rate and country, and discount percentage. Here the VAT rate is a plain decimal, and there
 * are no total or VAT amount fields.
 */
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.OrderApi.v1.OrderLines
{
	[DataContract(IsReference = false)]
	public class PostOrderLineDto : BaseEntityDto
	{
		[DataMember]
		public string CostType { get; set; }

		[DataMember]
		public int SequenceNumber { get; set; }

		[DataMember]
		public int Quantity { get; set; }
		
		[DataMember]
		public decimal SubtotalWithoutVAT { get; set; }

		[DataMember]
		public decimal VatPercentage { get; set; }

		[DataMember]
		public string VatCountry { get; set; }
		
		[DataMember]
		public decimal DiscountPercentage { get; set; }
	}
}
