/*
 * Carries one legal company record of an account: registration numbers, bank details, a split
 * street address, contact e-mail, merchant data and several status pairs. Each status is sent
 * twice, as a raw value and as a display value. Every property carries a DataMember order,
 * numbered from 2 upwards without gaps. The type extends BaseEntityDto and adds only the members
 * listed here.
 */
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.AccountApi.v1.AccountLegalCompanies
{
    public class AccountLegalCompanyDto : BaseEntityDto
    {
        [DataMember(Order = 2)] public string AccountId { get; set; }
        [DataMember(Order = 3)] public string Name { get; set; }
        [DataMember(Order = 4)] public string VatNumber { get; set; }
        [DataMember(Order = 5)] public string Kvk { get; set; }
        [DataMember(Order = 6)] public string Iban { get; set; }
        [DataMember(Order = 7)] public string BicSwift { get; set; }
        [DataMember(Order = 8)] public string DebtorNumber { get; set; }
        [DataMember(Order = 9)] public string Street { get; set; }
        /// <summary>
        /// Number is nullable, so an address without a house number stays null rather than 0. Any
        /// suffix goes in NumberAdditive.
        /// </summary>
        [DataMember(Order = 10)] public int? Number { get; set; }
        [DataMember(Order = 11)] public string NumberAdditive { get; set; }
        [DataMember(Order = 12)] public string PostalCode { get; set; }
        [DataMember(Order = 13)] public string City { get; set; }
        [DataMember(Order = 14)] public string CountryCode { get; set; }
        [DataMember(Order = 15)] public string EmailAddress { get; set; }
        [DataMember(Order = 16)] public string MerchantId { get; set; }
        [DataMember(Order = 17)] public string OverallStatus { get; set; }
        [DataMember(Order = 18)] public string OverallStatusDisplayValue { get; set; }
        [DataMember(Order = 19)] public string ComplianceStatus { get; set; }
        [DataMember(Order = 20)] public string ComplianceStatusDisplayValue { get; set; }
        [DataMember(Order = 21)] public string BankAccountVerificationStatus { get; set; }
        [DataMember(Order = 22)] public string BankAccountVerificationStatusDisplayValue { get; set; }
        [DataMember(Order = 23)] public string ContactVerificationStatus { get; set; }
        [DataMember(Order = 24)] public string ContactVerificationStatusDisplayValue { get; set; }
        /// <summary>
        /// Dates travel as strings, so this type does no parsing and no time zone conversion.
        /// </summary>
        [DataMember(Order = 25)] public string DateCreated { get; set; }
        [DataMember(Order = 26)] public string DateModified { get; set; }
        [DataMember(Order = 27)] public string MerchantOnboardingUrl { get; set; }
        [DataMember(Order = 28)] public bool Deleted { get; set; }
        [DataMember(Order = 29)] public string OppUboStatus { get; set; }
        /// <summary>
        /// A new member should take the next free order value, 31, so the existing sequence stays
        /// unchanged.
        /// </summary>
        [DataMember(Order = 30)] public string OppUboStatusDisplayValue { get; set; }
    }
}
