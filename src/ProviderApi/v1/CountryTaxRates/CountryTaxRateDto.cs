/*
 * Full tax rate record linking a decimal rate to a country through a string id, with string-typed
 * creation and modification dates placed after them in JSON.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v1.CountryTaxRates
{
    public class CountryTaxRateDto : BaseEntityDto
    {
        [JsonProperty(Order = 2)]
        public string CountryId { get; set; }

        [JsonProperty(Order = 3)]
        public decimal TaxRate { get; set; }

        [JsonProperty(Order = 4)]
        public string DateCreated { get; set; }

        [JsonProperty(Order = 5)]
        public string DateModified { get; set; }
    }
}
