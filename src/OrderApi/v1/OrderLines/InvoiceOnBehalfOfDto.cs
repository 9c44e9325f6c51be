/*
 * Identifies the party an order line is invoiced on behalf of, by id, name, VAT number and
 * merchant id.
 */
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.OrderApi.v1.OrderLines
{
	[DataContract(IsReference = false)]
	public class InvoiceOnBehalfOfDto
	{
		[DataMember]
		public string Id { get; set; }

		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public string VatNumber { get; set; }

		[DataMember]
		public string MerchantId { get; set; }
	}
}
