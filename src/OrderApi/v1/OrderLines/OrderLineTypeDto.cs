/*
 * Enum-style order line type. OrderLines has no DataMember, so data contract serialization leaves
 * it out.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.OrderApi.v1.OrderLines
{
	[DataContract(IsReference = false)]
	public class OrderLineTypeDto : EnumDto
    {
		public ICollection<OrderLineDto> OrderLines { get; set; }
	}
}
