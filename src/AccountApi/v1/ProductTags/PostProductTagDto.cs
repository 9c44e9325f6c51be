/*
 * Creation body for a product tag: account id, product reference and name as strings, under a
 * DataContract without reference tracking.
 */
using System.Runtime.Serialization;
using CaldaNor.Sdk.Attributes;

namespace CaldaNor.Sdk.AccountApi.v1.ProductTags
{
    [DataContract(IsReference = false)]
    public class PostProductTagDto : BaseEntityDto
    {

        [DataMember]
        public string AccountId { get; set; }

        [DataMember]
        public string ProductReference { get; set; }

        [DataMember]
        public string Name { get; set; }

    }
}
