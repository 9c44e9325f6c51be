/*
 * Request body for changing an order's status: a status code, a free message and reason codes for
 * general, admin, provider and provider-with-costs cancellation, without the display texts the
 * read form returns.
 */
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.OrderApi.v1.Orders;

[DataContract(IsReference = false)]
public class PostOrderStatusTransitionDto : BaseEntityDto
{
    [DataMember]
    public string Status { get; set; }
    
    [DataMember]
    public string CancellationReason { get; set; }
    
    [DataMember]
    public string Message { get; set; }

    [DataMember]
    public string AdminCancellationReason { get; set; }

    [DataMember]
    public string ProviderCancellationReason { get; set; }

    [DataMember]
    public string ProviderCancellationWithCostsReason { get; set; }
}
