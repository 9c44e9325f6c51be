/*
 * Partial-update body for a legal company tied to an account, covering registration, bank,
 * address, contact, merchant and verification status fields, with no base entity class. Every
 * property starts as null, so a new instance carries no values until the caller sets them. The
 * Order values fix the sequence in which Newtonsoft writes the members.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.AccountApi.v1.AccountLegalCompanies
{
    public class PatchAccountLegalCompanyDto
    {
        /// <summary>
        /// Order sets this property's position in Newtonsoft's output. The numbering here starts at
        /// 2 and rises by one per serialized property.
        /// </summary>
        [JsonProperty(Order = 2)]
        public string? AccountId { get; set; } = null;

        [JsonProperty(Order = 3)]
        public string? Name { get; set; } = null;

        [JsonProperty(Order = 4)]
        public string? VatNumber { get; set; } = null;

        [JsonProperty(Order = 5)]
        public string? Kvk { get; set; } = null;

        [JsonProperty(Order = 6)]
        public string? Iban { get; set; } = null;

        [JsonProperty(Order = 7)]
        public string? BicSwift { get; set; } = null;

        [JsonProperty(Order = 8)]
        public string? DebtorNumber { get; set; } = null;

        [JsonProperty(Order = 9)]
        public string? Street { get; set; } = null;

        /// <summary>
        /// Nullable int, so an unset house number stays null rather than becoming zero.
        /// </summary>
        [JsonProperty(Order = 10)]
        public int? Number { get; set; } = null;

        [JsonProperty(Order = 11)]
        public string? NumberAdditive { get; set; } = null;

        [JsonProperty(Order = 12)]
        public string? PostalCode { get; set; } = null;

        [JsonProperty(Order = 13)]
        public string? City { get; set; } = null;

        [JsonProperty(Order = 14)]
        public string? CountryCode { get; set; } = null;

        [JsonProperty(Order = 15)]
        public string? EmailAddress { get; set; } = null;

        [JsonProperty(Order = 16)]
        public string? MerchantId { get; set; } = null;

        /// <summary>
        /// JsonIgnore keeps this date out of both serialized and deserialized JSON. The next
        /// property takes Order 17, so the ordered sequence has no gap.
        /// </summary>
        [JsonIgnore]
        public DateTime? MerchantCreationDate { get; set; } = null;

        [JsonProperty(Order = 17)]
        public string? OverallStatus { get; set; } = null;

        [JsonProperty(Order = 18)]
        public string? ComplianceStatus { get; set; } = null;

        [JsonProperty(Order = 19)]
        public string? BankAccountVerificationStatus { get; set; } = null;

        [JsonProperty(Order = 20)]
        public string? ContactVerificationStatus { get; set; } = null;

        [JsonProperty(Order = 21)]
        public string? OppUboStatus { get; set; } = null;

        [JsonProperty(Order = 22)]
        public string? OverviewUrl { get; set; } = null;

        /// <summary>
        /// Unlike its neighbours, this property is marked with DataMember instead of JsonProperty.
        /// </summary>
        [DataMember(Order = 23)]
        public string? MerchantOnboardingUrl { get; set; } = null;
    }
}
