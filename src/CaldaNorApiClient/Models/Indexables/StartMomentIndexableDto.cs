/*
 * Plain data for a start moment with no search-index attributes. It carries ids, place and date
 * parts, participant limits and a price breakdown.
 */
using System;

namespace CaldaNor.Sdk.CaldaNorApiClient.Models.Indexables
{

    public class StartMomentIndexableDto
    {
        public string Id { get; set; }
        public string ExternalId { get; set; }
        public string ProductReference { get; set; }
        public string ProviderId { get; set; }
        public string AssortmentId { get; set; }
        public string AssortedProductId { get; set; }
        public string AccountId { get; set; }
        public string DayOfWeekDisplayValue { get; set; }
        /// <summary>
        /// This is an int, unlike the string combination in YearAndMonthAndCity, so it can be
        /// compared numerically.
        /// </summary>
        public int YearAndMonth { get; set; }
        public string City { get; set; }
        public string YearAndMonthAndCity { get; set; }
        public DateTimeOffset? FullDate { get; set; }

        public bool HasVatExemption { get; set; }

        /// <summary>
        /// The four amounts cover every pairing of with or without VAT and with or without
        /// discount. The VAT and discount fields follow each separately.
        /// </summary>
        public double AmountWithVatAndWithDiscount { get; set; }
        public double AmountWithoutVatWithDiscount { get; set; }
        public double AmountWithVatWithoutDiscount { get; set; }
        public double AmountWithoutVatWithoutDiscount { get; set; }
        public double VatWithDiscount { get; set; }
        public double VatWithoutDiscount { get; set; }
        public double DiscountWithVat { get; set; }
        public double DiscountWithoutVat { get; set; }

        public DateTimeOffset? ModifiedDate { get; set; }
        public DateTimeOffset? DateIndexUpdated { get; set; }
        public bool? StartGuaranteed { get; set; }
        public double? MinParticipants { get; set; }
        public double? MaxParticipants { get; set; }
        /// <summary>
        /// These are DateTime and not DateTimeOffset like the other dates, so they carry no UTC
        /// offset.
        /// </summary>
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
    }
}
