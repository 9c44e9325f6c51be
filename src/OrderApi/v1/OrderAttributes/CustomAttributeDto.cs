/*
 * Custom attribute built on EnumDto that holds its order attributes. OrderAttributes has no
 * DataMember, so data contract serialization leaves it out.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.OrderApi.v1.OrderAttributes
{
	[DataContract(IsReference = false)]
	public class CustomAttributeDto : EnumDto
    {
		public ICollection<OrderAttributeDto> OrderAttributes { get; set; }
	}
}
