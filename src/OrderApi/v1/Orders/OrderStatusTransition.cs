/*
 * Records one status change of an order as read back. The new status and each cancellation reason
 * come as a code plus display text, with general, admin and provider reasons and a provider
 * with-costs variant.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace CaldaNor.Sdk.OrderApi.v1.Orders;

[DataContract(IsReference = false)]
public class OrderStatusTransitionDto : BaseEntityDto
{
    /// <summary>
    /// Numbering starts at 2; OrderId ties this record to its order.
    /// </summary>
    [DataMember(Order = 2)]
    public Guid OrderId { get; set; }

    /// <summary>
    /// Kept as a string, so its format is whatever the sender wrote.
    /// </summary>
    [DataMember(Order = 3)]
    public string DateCreated { get; set; }

    [DataMember(Order = 4)]
    public string Status { get; set; }

    [DataMember(Order = 5)]
    public string StatusDisplayValue { get; set; }

    [DataMember(Order = 6)]
    public string Message { get; set; }

    [DataMember(Order = 7)]
    public string CancellationReason { get; set; }

    [DataMember(Order = 8)]
    public string CancellationReasonDisplayValue { get; set; }

    [DataMember(Order = 9)]
    public string AdminCancellationReason { get; set; }

    [DataMember(Order = 10)]
    public string AdminCancellationReasonDisplayValue { get; set; }

    [DataMember(Order = 11)]
    public string ProviderCancellationReason { get; set; }

    [DataMember(Order = 12)]
    public string ProviderCancellationReasonDisplayValue { get; set; }

    [DataMember(Order = 13)]
    public string ProviderCancellationWithCostsReason { get; set; }

    [DataMember(Order = 14)]
    public string ProviderCancellationReasonWithCostsDisplayValue { get; set; }

    [DataMember(Order = 15)]
    public string OrderType { get; set; }

    /// <summary>
    /// Like ErrorMessage, this has no DataMember and carries JsonIgnore, so neither kind of
    /// serialization writes it and it stays on the local instance.
    /// </summary>
    [JsonIgnore]
    public bool HasError { get; set; }

    [JsonIgnore]
    public string ErrorMessage { get; set; }
}
