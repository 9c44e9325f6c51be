/*
 * Describes one validation issue on an order; IsError has no DataMember, so attribute-driven
 * serialization leaves it out.
 */
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.OrderApi.v1.Orders;

[DataContract(IsReference = false)]
public class OrderValidationResultDto
{
    [DataMember]
    public string CreationDate { get; set; }

    [DataMember]
    public string Message { get; set; }

    [DataMember]
    public string Source { get; set; }

    [DataMember]
    public string ObjectReference { get; set; }

    public bool IsError { get; set; }
}
