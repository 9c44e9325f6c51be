/*
 * Update body for a legal company, serialized with Json.NET attributes. It carries the editable
 * fields, the raw status values without display labels, and an OverviewUrl that the returned
 * record does not have. Reference-type members read as null when absent, so a receiver cannot tell
 * an omitted field from an explicit null.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.ProviderApi.v1.LegalCompanies
{
    public class PatchLegalCompanyDto
    {
        [JsonProperty(Order = 2)]
        public string ProviderId { get; set; }

        [JsonProperty(Order = 3)]
        public string Name { get; set; }

        [JsonProperty(Order = 4)]
        public string VatNumber { get; set; }

        [JsonProperty(Order = 5)]
        public string Kvk { get; set; }

        [JsonProperty(Order = 6)]
        public string Iban { get; set; }

        [JsonProperty(Order = 7)]
        public string BicSwift { get; set; }

        [JsonProperty(Order = 8)]
        public string CreditNumber { get; set; }

        [JsonProperty(Order = 9)]
        public string Street { get; set; }

        [JsonProperty(Order = 10)]
        public int? Number { get; set; }

        [JsonProperty(Order = 11)]
        public string NumberAdditive { get; set; }

        [JsonProperty(Order = 12)]
        public string PostalCode { get; set; }

        [JsonProperty(Order = 13)]
        public string City { get; set; }

        [JsonProperty(Order = 14)]
        public string CountryCode { get; set; }

        [JsonProperty(Order = 15)]
        public string EmailAddress { get; set; }

        [JsonProperty(Order = 16)]
        public string MerchantId { get; set; }

        /// <summary>
        /// JsonIgnore keeps this date out of JSON in both directions, so it is only ever set or
        /// read in code.
        /// </summary>
        [JsonIgnore]
        public DateTime? MerchantCreationDate { get; set; }

        [JsonProperty(Order = 17)]
        public string OverallStatus { get; set; }

        [JsonProperty(Order = 18)]
        public string ComplianceStatus { get; set; }

        [JsonProperty(Order = 19)]
        public string BankAccountVerificationStatus { get; set; }
        
        [JsonProperty(Order = 20)]
        public string ContactVerificationStatus { get; set; }

        [JsonProperty(Order = 21)]
        public string OppUboStatus { get; set; }

        /// <summary>
        /// Also appears on PostLegalCompanyMerchantNotificationDto alongside LegalCompanyId.
        /// </summary>
        [JsonProperty(Order = 22)]
        public string OverviewUrl { get; set; }

        /// <summary>
        /// Marked DataMember rather than JsonProperty, so Json.NET still includes it as a public
        /// property but gives it no JsonProperty Order.
        /// </summary>
        [DataMember(Order = 23)]
        public string MerchantOnboardingUrl { get; set; }
    }
}
