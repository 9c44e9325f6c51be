/*
 * Update body for a price agreement; the nullable decimals let a missing discount or price differ
 * from an explicit zero, and EndDate is a plain string.
 */
using System.Runtime.Serialization;
using CaldaNor.Sdk.Attributes;

namespace CaldaNor.Sdk.AccountApi.v1.PriceAgreements
{
    [DataContract(IsReference = false)]
    public class PatchPriceAgreementDto
    {
        [DataMember]
        public decimal? DiscountPercentage { get; set; }

        [DataMember]
        public decimal? Price { get; set; }

        [DataMember]
        public string EndDate { get; set; }
    }
}
