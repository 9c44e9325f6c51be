/*
 * Holds a named postal address with street, house number, suffix, postal code, city and country
 * code, extending BaseEntityDto.
 */
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.AccountApi.v1.Addresses
{
    [DataContract(IsReference = false)]
    public class AddressDto : BaseEntityDto
    {
        [DataMember] public string Name { get; set; }
        [DataMember] public string Street { get; set; }
        /// <summary>
        /// The house number is nullable, so a missing number stays null instead of 0.
        /// </summary>
        [DataMember] public int? Number { get; set; }
        [DataMember] public string NumberAdditive { get; set; }
        [DataMember] public string PostalCode { get; set; }
        [DataMember] public string City { get; set; }
        [DataMember] public string CountryCode { get; set; }
    }
}
