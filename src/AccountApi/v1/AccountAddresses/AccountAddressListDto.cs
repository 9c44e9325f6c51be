/*
 * List row for an account address, holding the account and address as Guid identifiers and the
 * address type as an integer rather than a code.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace CaldaNor.Sdk.AccountApi.v1.AccountAddresses
{
    [DataContract(IsReference = false)]
    public class AccountAddressListDto : BaseEntityListDto
    {
        [DataMember()]
        public Guid AccountId { get; set; }

        [DataMember()]
        public Guid AddressId { get; set; }

        [DataMember()]
        public int AddressTypeId { get; set; }
    }
}
