/*
 * Flat data shape for a course document with no logic. The String, Double and Boolean spellings
 * are the same types as string, double and bool. Reference members start as null and numbers as 0.
 */
using System;

namespace CaldaNor.Sdk.CaldaNorApiClient.Models.Indexables
{
    public class CourseIndexableDto
    {
        public String Id { get; set; }
        public String Status { get; set; }
        public String Source { get; set; }
        public String Name { get; set; }
        /// <summary>
        /// Content is a String[] here, unlike the single string of the same name in
        /// AssortedProductIndexable.
        /// </summary>
        public String[] Content { get; set; }
        public String ProviderName { get; set; }
        public String ProviderId { get; set; }
        public String PurchaseAgreementReference { get; set; }
        public String ExternalId { get; set; }
        public String DomainCode { get; set; }
        public String EducationLevelCode { get; set; }
        /// <summary>
        /// This is the only price field, a plain Double, so an unset amount reads as 0.
        /// </summary>
        public Double AmountWithoutTaxWithoutDiscount { get; set; }
        public String LearningMethodDisplayValue { get; set; }
        public DateTimeOffset? StartDate { get; set; }
        public DateTimeOffset? EndDate { get; set; }
        public DateTimeOffset? ModifiedDate { get; set; }
        public String CategoryCode { get; set; }
        public String CommercialPartner { get; set; }
        public string[] Subsidies { get; set; }
        public String[] SubsidiesDisplayValue { get; set; }
        public String[] Segments { get; set; }
        public String[] SubSegments { get; set; }
        public String[] Portfolio { get; set; }
        public String ProductType { get; set; }
        public String ProductTypeDisplayValue { get; set; }
        public String[] TargetAccounts { get; set; }
        /// <summary>
        /// DurationValue is a Double, while DurationUnit is a free string that nothing here checks.
        /// </summary>
        public Double DurationValue { get; set; }
        public String DurationUnit { get; set; }
        /// <summary>
        /// The nullable Deleted flag and DateDeleted are separate members; nothing sets one from
        /// the other.
        /// </summary>
        public Boolean? Deleted { get; set; }
        public DateTimeOffset? DateDeleted { get; set; }
        public DateTimeOffset? DateIndexUpdated { get; set; }
    }
}
