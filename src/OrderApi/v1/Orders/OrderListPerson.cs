/*
 * Holds just a person's name parts and email for order listings, without the address that the full
 * person type creates.
 */
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.OrderApi.v1.Orders;

[DataContract(IsReference = false)]
public class OrderListPersonDto
{
    [DataMember]
    public string FirstName { get; set; }

    [DataMember]
    public string MiddleName { get; set; }

    [DataMember]
    public string Surname { get; set; }

    [DataMember]
    public string Email { get; set; }
}
