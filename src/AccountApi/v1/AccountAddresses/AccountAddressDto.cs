/*
 * Account address record that ties an account identifier and an address type code to a nested
 * address, exposed as data contract members.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace CaldaNor.Sdk.AccountApi.v1.AccountAddresses
{
    [DataContract(IsReference = false)]
    public class AccountAddressDto : BaseEntityDto
    {
        [DataMember()]
        public string? AccountId { get; set; }

        [DataMember()]
        public string? AddressTypeCode { get; set; }

        [DataMember]
        public Addresses.AddressDto? Address { get; set; }
    }
}
