/*
 * Is a patch body with a product reference and optional account and assortment ids. It has no
 * provider reference and no base entity members.
 */
using System;
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.AccountApi.v1.AssortedProducts
{
    [DataContract(IsReference = false)]
    public class PatchAssortedProductDto
    {
        [DataMember] public string ProductReference { get; set; }
        [DataMember] public Guid? AccountId { get; set; }
        [DataMember] public Guid? AssortmentId { get; set; }
    }
}
