/*
 * Full form of an assortment: name, owning account id, deleted flag and product count.
 */
using CaldaNor.Sdk.Attributes;
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.AccountApi.v1.Assortments
{
    public class AssortmentDto : BaseEntityDto
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string AccountId { get; set; }

        [DataMember]
        public bool Deleted { get; set; }

        /// <summary>
        /// An int, so it reads zero both when there are no products and when it is never filled.
        /// </summary>
        [DataMember]
        public int AssortedProductsCount { get; set; }
    }
}
