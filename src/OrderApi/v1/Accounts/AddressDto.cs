/*
 * Holds a postal address serialized through data-contract attributes, so only the
 * DataMember-marked properties take part.
 */
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.OrderApi.v1.Accounts;

[DataContract(IsReference = false)]
public class AddressDto
{
    [DataMember]
    public string Street { get; set; } = default!;

    [DataMember]
    public int HouseNumber { get; set; }

    [DataMember]
    public string? HouseNumberAdditive { get; set; } = default!;

    [DataMember]
    public string PostalCode { get; set; } = default!;

    [DataMember]
    public string City { get; set; } = default!;

    /// <summary>
    /// A newly constructed address starts with CountryCode set to NL.
    /// </summary>
    [DataMember]
    public string CountryCode { get; set; } = "NL";
}
