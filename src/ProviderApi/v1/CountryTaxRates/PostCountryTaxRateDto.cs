/*
 * Creation payload for a tax rate: the country id and the rate, without date fields.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v1.CountryTaxRates
{
    public class PostCountryTaxRateDto : BaseEntityDto
    {
        [JsonProperty]
        public string CountryId { get; set; }

        [JsonProperty]
        public decimal TaxRate { get; set; }
    }
}
