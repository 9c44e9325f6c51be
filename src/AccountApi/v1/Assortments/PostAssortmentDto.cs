/*
 * Creation body for an assortment, holding only its name and its owning account id as strings.
 */
using CaldaNor.Sdk.Attributes;
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.AccountApi.v1.Assortments
{
    public class PostAssortmentDto : BaseEntityDto
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string AccountId { get; set; }
    }
}
