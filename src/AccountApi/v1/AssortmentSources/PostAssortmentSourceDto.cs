/*
 * Creation body with the same eight members as AssortmentSourceDto; its identifiers are strings,
 * unlike the Guid keys in AssortmentSourcesByAssortmentDto.
 */
using CaldaNor.Sdk.Attributes;
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.AccountApi.v1.AssortmentSources
{
    public class PostAssortmentSourceDto : BaseEntityDto
    {

        [DataMember]
        public string AssortmentId { get; set; }

        [DataMember]
        public string ProviderReference { get; set; }

        [DataMember]
        public bool IsManual { get; set; }

        /// <summary>
        /// A false value and an omitted value read the same, because both flags are non-nullable.
        /// </summary>
        [DataMember]
        public bool IsExcluding { get; set; }

        [DataMember]
        public string CoursePropertyName { get; set; }

        [DataMember]
        public string CoursePropertyValue { get; set; }

        [DataMember]
        public string OrderPropertyName { get; set; }

        [DataMember]
        public string OrderPropertyValue { get; set; }
    }
}
