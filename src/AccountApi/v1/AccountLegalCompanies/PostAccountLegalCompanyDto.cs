/*
 * Creation body for a legal company tied to an account, adding registration, bank, address,
 * contact, merchant and status fields to the base entity fields. Every property starts as null.
 * Members carry DataMember orders starting at 2. Compared with the patch shape, it adds
 * DateCreated and DateModified as strings and lacks the merchant creation date, overview URL and
 * onboarding URL.
 */
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.AccountApi.v1.AccountLegalCompanies
{
    public class PostAccountLegalCompanyDto : BaseEntityDto
    {
        [DataMember(Order = 2)]
        public string? AccountId { get; set; } = null;

        [DataMember(Order = 3)]
        public string? Name { get; set; } = null;

        [DataMember(Order = 4)]
        public string? VatNumber { get; set; } = null;

        [DataMember(Order = 5)]
        public string? Kvk { get; set; } = null;

        [DataMember(Order = 6)]
        public string? Iban { get; set; } = null;

        [DataMember(Order = 7)]
        public string? BicSwift { get; set; } = null;

        [DataMember(Order = 8)]
        public string? DebtorNumber { get; set; } = null;

        [DataMember(Order = 9)]
        public string? Street { get; set; } = null;

        /// <summary>
        /// Nullable int, so an absent house number stays null instead of zero.
        /// </summary>
        [DataMember(Order = 10)]
        public int? Number { get; set; } = null;

        [DataMember(Order = 11)]
        public string? NumberAdditive { get; set; } = null;

        [DataMember(Order = 12)]
        public string? PostalCode { get; set; } = null;

        [DataMember(Order = 13)]
        public string? City { get; set; } = null;

        [DataMember(Order = 14)]
        public string? CountryCode { get; set; } = null;

        [DataMember(Order = 15)]
        public string? EmailAddress { get; set; } = null;

        [DataMember(Order = 16)]
        public string? MerchantId { get; set; } = null;

        [DataMember(Order = 17)]
        public string? OverallStatus { get; set; } = null;

        [DataMember(Order = 18)]
        public string? ComplianceStatus { get; set; } = null;

        [DataMember(Order = 19)]
        public string? BankAccountVerificationStatus { get; set; } = null;

        [DataMember(Order = 20)]
        public string? ContactVerificationStatus { get; set; } = null;

        /// <summary>
        /// Creation and modification dates are held as plain strings, not DateTime, so no date
        /// parsing happens on this object.
        /// </summary>
        [DataMember(Order = 21)]
        public string? DateCreated { get; set; } = null;

        [DataMember(Order = 22)]
        public string? DateModified { get; set; } = null;

        /// <summary>
        /// OppUboStatus sits at Order 23 here but at 21 in the patch shape, so positions differ
        /// between the two bodies.
        /// </summary>
        [DataMember(Order = 23)]
        public string? OppUboStatus { get; set; } = null;
    }
}
