/*
 * Listing form of a status transition: it keeps the reason codes but drops their display texts and
 * the order type, and names its creation time UtcDateCreated.
 */
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.OrderApi.v1.Orders;

[DataContract(IsReference = false)]
public class OrderStatusTransitionListDto : BaseEntityListDto
{
    [DataMember(Order = 2)]
    public Guid OrderId { get; set; }

    [DataMember(Order = 3)]
    public string Status { get; set; }

    [DataMember(Order = 4)]
    public string Message { get; set; }

    [DataMember(Order = 5)]
    public string CancellationReason { get; set; }

    /// <summary>
    /// Held as text, so nothing here converts or checks the time.
    /// </summary>
    [DataMember(Order = 6)]
    public string UtcDateCreated { get; set; }

    [DataMember(Order = 7)]
    public string AdminCancellationReason { get; set; }

    [DataMember(Order = 8)]
    public string ProviderCancellationReason { get; set; }

    [DataMember(Order = 9)]
    public string ProviderCancellationWithCostsReason { get; set; }
}
