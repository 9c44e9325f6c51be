/*
 * Points at a related resource by both its url and its Guid.
 */
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.OrderApi.v1.Orders;

[DataContract(IsReference = false)]
public class ReferenceDto  
{
    [DataMember]
    public string Url { get; set; }

    [DataMember]
    public Guid Id { get; set; }
}
