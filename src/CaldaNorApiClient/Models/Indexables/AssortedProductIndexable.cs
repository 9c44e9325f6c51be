/*
 * Plain data shapes for a product document, with no logic at all. AssortedProductIndexable holds
 * the product flattened into scalars and string arrays, and nests the other two classes through
 * StartMomentsArray and CheapestStartMoment. Every member is an auto-property, so reference-typed
 * members start as null and value types start as 0 or false until something assigns them.
 */
using System;

namespace CaldaNor.Sdk.CaldaNorApiClient.Models.Indexables
{
    public class AssortedProductIndexable
    {
        public string Id { get; set; }
        public string CompositeId { get; set; }
        public string ProductReference { get; set; }
        public string AccountId { get; set; }
        public string AccountName { get; set; }
        public string AssortmentId { get; set; }
        public string AssortmentName { get; set; }
        public string Title { get; set; }
        public string SearchableTitle { get; set; }
        /// <summary>
        /// These are nullable, so a missing end or modification date stays null instead of becoming
        /// DateTimeOffset.MinValue.
        /// </summary>
        public DateTimeOffset? EndDate { get; set; }
        public DateTimeOffset? ModifiedDate { get; set; }
        public string Content { get; set; }
        public string Level { get; set; }
        public string Level_nl { get; set; }
        /// <summary>
        /// CourseDuration and CourseDurationInDays are independent ints. Nothing in this class
        /// converts one into the other or applies CourseDurationUnit.
        /// </summary>
        public int CourseDuration { get; set; }
        public int CourseDurationInDays { get; set; }
        public string CourseDurationUnit { get; set; }
        public string ProviderName { get; set; }
        public string ProviderLogoUrl { get; set; }
        public string ProviderId { get; set; }
        /// <summary>
        /// Locations and the other string[] members default to null, not to an empty array, so
        /// check for null before iterating.
        /// </summary>
        public string[] Locations { get; set; }
        public string Domain { get; set; }
        public string DomainName { get; set; }
        public string[] Variants { get; set; }
        public string[] Variants_nl { get; set; }
        public string LearningMethodType { get; set; }
        /// <summary>
        /// Several fields come as a value plus a matching DisplayValue string. They are separate
        /// properties, and this class does not keep the two in step.
        /// </summary>
        public string LearningMethodTypeDisplayValue { get; set; }
        public string LearningMethodFormat { get; set; }
        public string LearningMethodFormatDisplayValue { get; set; }
        public bool HasVatExemption { get; set; }
        /// <summary>
        /// The eight amount fields cover every mix of with or without VAT and with or without
        /// discount. They are stored side by side, not computed from one another. As plain doubles
        /// they hold 0 when unset, which cannot be told apart from a real zero.
        /// </summary>
        public double AmountWithVatAndWithDiscount { get; set; }
        public double AmountWithoutVatWithDiscount { get; set; }
        public double AmountWithVatWithoutDiscount { get; set; }
        public double AmountWithoutVatWithoutDiscount { get; set; }
        public double VatWithDiscount { get; set; }
        public double VatWithoutDiscount { get; set; }
        public double DiscountWithVat { get; set; }
        public double DiscountWithoutVat { get; set; }
        /// <summary>
        /// This subsidy total exists only at product level; CheapestStartMoment has no counterpart.
        /// </summary>
        public double TotalAmountWithVatWithDiscountWithSubsidy { get; set; }
        /// <summary>
        /// Nullable, so an unrated product (null) differs from one rated 0.
        /// </summary>
        public int? Rating { get; set; }
        public int? ReviewCount { get; set; }
        public string ExternalId { get; set; }
        public string[] Subsidies { get; set; }
        /// <summary>
        /// Nothing ties Subsidies to SubsidiesDisplayValue by index or length. The same holds for
        /// the Segments and SubSegments pairs.
        /// </summary>
        public string[] SubsidiesDisplayValue { get; set; }
        public string[] Segments { get; set; }
        public string[] SegmentsDisplayValue { get; set; }
        public string[] SubSegments { get; set; }
        public string[] SubSegmentsDisplayValue { get; set; }
        public string ProductType { get; set; }
        public string ProductTypeDisplayValue { get; set; }
        public DateTimeOffset? DateIndexUpdated { get; set; }
        public string Source { get; set; }
        public string CommercialPartner { get; set; }
        public string CommercialPartnerDisplayValue { get; set; }
        /// <summary>
        /// The property StartMoments and the type StartMoments share a name. On the next line C#
        /// resolves StartMoments[] to the class below, not to this string array.
        /// </summary>
        public string[] StartMoments { get; set; }
        public StartMoments[] StartMomentsArray { get; set; }
        /// <summary>
        /// Null until assigned, so check it before reading its amounts.
        /// </summary>
        public CheapestStartMoment CheapestStartMoment { get; set; }
        public bool IsAutomatic { get; set; }
        public string EducationLevelCode { get; set; }
        public string LanguageCode { get; set; }
        public string LanguageCodeDisplayValue { get; set; }
        public string LanguageMaterialCode { get; set; }
        public string LanguageMaterialCodeDisplayValue { get; set; }
    }

    /// <summary>
    /// One dated start of the product, held in the StartMomentsArray of AssortedProductIndexable.
    /// </summary>
    public class StartMoments
    {
        public string Id { get; set; }
        public string ExternalId { get; set; }
        public string DayOfWeekDisplayValue { get; set; }
        /// <summary>
        /// StartTime and EndTime use DateTime, which carries no UTC offset, unlike FullDate's
        /// DateTimeOffset.
        /// </summary>
        public DateTimeOffset? FullDate { get; set; }
        public int YearAndMonth { get; set; }
        public string City { get; set; }
        public string YearAndMonthAndCity { get; set; }
        /// <summary>
        /// The nullable flag and participant limits let "not given" differ from false or 0.
        /// </summary>
        public bool? StartGuaranteed { get; set; }
        public double? MinParticipants { get; set; }
        public double? MaxParticipants { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
    }

    /// <summary>
    /// Repeats the product's eight amount fields for a single start moment, identified by Id and
    /// ExternalId. They are separate properties and are not linked to the product's own amounts.
    /// </summary>
    public class CheapestStartMoment
    {
        public string Id { get; set; }
        public string ExternalId { get; set; }
        public double AmountWithVatAndWithDiscount { get; set; }
        public double AmountWithoutVatWithDiscount { get; set; }
        public double AmountWithVatWithoutDiscount { get; set; }
        public double AmountWithoutVatWithoutDiscount { get; set; }
        public double VatWithDiscount { get; set; }
        public double VatWithoutDiscount { get; set; }
        public double DiscountWithVat { get; set; }
        public double DiscountWithoutVat { get; set; }
    }
}
