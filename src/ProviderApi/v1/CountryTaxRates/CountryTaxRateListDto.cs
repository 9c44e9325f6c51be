/*
 * List shape of a tax rate, carrying just the country id and the decimal rate.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v1.CountryTaxRates
{
    public class CountryTaxRateListDto : BaseEntityListDto
    {
        [JsonProperty(Order = 2)]
        public string CountryId { get; set; }

        [JsonProperty(Order = 3)]
        public decimal TaxRate { get; set; }
    }
}
