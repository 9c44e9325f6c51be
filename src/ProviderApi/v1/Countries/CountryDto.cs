/*
 * Full country record with names, a two-letter code, a sort position, string-typed dates and the
 * nested list of tax rates. Each Order value fixes where the member appears in the serialized
 * JSON.
 */
using CaldaNor.Sdk.ProviderApi.v1.CountryTaxRates;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace CaldaNor.Sdk.ProviderApi.v1.Countries
{
    public class CountryDto : BaseEntityDto
    {
        [JsonProperty(Order = 2)]
        public string Name { get; set; }

        [JsonProperty(Order = 3)]
        public string DisplayName { get; set; }

        [JsonProperty(Order = 4)]
        public string CodeAlpha2 { get; set; }

        /// <summary>
        /// A plain int, so a country deserialized without a sort order gets 0 here rather than
        /// null.
        /// </summary>
        [JsonProperty(Order = 5)]
        public int SortOrder { get; set; }

        [JsonProperty(Order = 6)]
        public string DateCreated { get; set; }

        [JsonProperty(Order = 7)]
        public string DateModified { get; set; }

        [JsonProperty(Order = 8)]
        public IEnumerable<CountryTaxRateDto> TaxRates { get; set; }
    }
}
