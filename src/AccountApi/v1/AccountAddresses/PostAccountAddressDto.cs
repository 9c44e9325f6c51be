/*
 * Creation body for an account address, adding the account identifier, address type code and a
 * nested post address to the base entity fields.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace CaldaNor.Sdk.AccountApi.v1.AccountAddresses
{
    [DataContract(IsReference = false)]
    public class PostAccountAddressDto : BaseEntityDto
    {
        [DataMember()]
        public string? AccountId { get; set; }

        [DataMember()]
        public string? AddressTypeCode { get; set; }

        [DataMember]
        public Addresses.PostAddressDto? Address { get; set; }
    }
}
