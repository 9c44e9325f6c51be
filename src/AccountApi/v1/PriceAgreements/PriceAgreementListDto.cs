/*
 * List-entry form of a price agreement with the same nine members, built on BaseEntityListDto and
 * without the DataContract attribute that PriceAgreementDto has.
 */
using CaldaNor.Sdk.Attributes;
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.AccountApi.v1.PriceAgreements
{
    public class PriceAgreementListDto : BaseEntityListDto
    {
        [DataMember]
        public string AccountId { get; set; }

        [DataMember]
        public string AssortmentId { get; set; }

        [DataMember]
        public string ProviderReference { get; set; }

        [DataMember]
        public string PriceCategoryId { get; set; }

        [DataMember]
        public string ProductReference { get; set; }

        /// <summary>
        /// Nullable decimals, so a missing discount or price is not read as zero.
        /// </summary>
        [DataMember]
        public decimal? DiscountPercentage { get; set; }

        [DataMember]
        public decimal? Price { get; set; }

        /// <summary>
        /// Dates stay strings here as well, so callers parse them if needed.
        /// </summary>
        [DataMember]
        public string StartDate { get; set; }

        [DataMember]
        public string EndDate { get; set; }
    }
}
