/*
 * Links a product, by its product and provider references, to an optional account and assortment.
 * Flags mark automatic assignment and deletion.
 */
using System;
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.AccountApi.v1.AssortedProducts
{
    [DataContract(IsReference = false)]
    public class AssortedProductDto : BaseEntityDto
    {
        [DataMember] public string ProductReference { get; set; }
        [DataMember] public string ProviderReference { get; set; }
        [DataMember] public Guid? AccountId { get; set; }
        [DataMember] public Guid? AssortmentId { get; set; }
        [DataMember] public bool IsAutomatic { get; set; }
        [DataMember] public bool Deleted { get; set; }
    }
}
