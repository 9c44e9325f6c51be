/*
 * Holds the contact fields shared by customer, bill-to and delivery data, each marked for data
 * contract serialization.
 */
using CaldaNor.Sdk.OrderApi.v1.Accounts;
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.OrderApi.v1.Orders;

[DataContract(IsReference = false)]
public class PersonDto
{
    /// <summary>
    /// CodeSGoodString (max. 10 characters)
    /// </summary>
    [DataMember]
    public string Gender { get; set; }

    /// <summary>
    /// Indicates the value of the Gender field
    /// </summary>
    [DataMember]
    public string GenderDisplayValue { get; set; }

    [DataMember]
    public string FirstName { get; set; }

    [DataMember]
    public string MiddleName { get; set; }

    [DataMember]
    public string Surname { get; set; }

    [DataMember]
    public string Email { get; set; }

    [DataMember]
    public string PhoneNumber { get; set; }

    [DataMember]
    public string Company { get; set; }

    [DataMember]
    public string Department { get; set; }

    /// <summary>
    /// Set on construction so a person built in code always has an address to fill; a serializer
    /// that skips constructors, as DataContractSerializer does, leaves it null when the data has
    /// none.
    /// </summary>
    [DataMember]
    public AddressDto Address { get; set; } = new();
}
