/*
 * One custom attribute value on an order line. Only CustomAttributeId and Value are data members,
 * so OrderLine and CustomAttribute stay out of data contract serialization.
 */
using CaldaNor.Sdk.OrderApi.v1.OrderLines;
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.OrderApi.v1.OrderAttributes
{
	[DataContract(IsReference = false)]
	public class OrderAttributeDto : BaseEntityDto
    {
        [DataMember]
        public string CustomAttributeId { get; set; }

		[DataMember]
        public string Value { get; set; }

		public OrderLineDto OrderLine { get; set; }

		public CustomAttributeDto CustomAttribute { get; set; }
	}
}
