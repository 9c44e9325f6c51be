/*
 * Pairs an enumeration entry with order status transitions that lack a DataMember mark.
 */
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.OrderApi.v1.Orders;

[DataContract(IsReference = false)]
public class OrderStatusDto : EnumDto
{
    public ICollection<OrderStatusTransitionDto> OrderStatusTransitions { get; set; }
}
