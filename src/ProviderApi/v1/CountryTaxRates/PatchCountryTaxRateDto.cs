/*
 * Update payload for a tax rate; only the decimal rate can change.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v1.CountryTaxRates
{
    public class PatchCountryTaxRateDto
    {
        [JsonProperty]
        public decimal TaxRate { get; set; }
    }
}
