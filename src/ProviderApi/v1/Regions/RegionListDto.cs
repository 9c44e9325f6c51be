/*
 * List shape for regions. Its Order values put CountryCode before Name and Abbreviation, unlike
 * RegionDto, and it omits the dates.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v1.Regions
{
    public class RegionListDto : BaseEntityListDto
    {
        [JsonProperty(Order = 2)]
        public string CountryCode { get; set; }

        [JsonProperty(Order = 3)]
        public string Name { get; set; }

        [JsonProperty(Order = 4)]
        public string Abbreviation { get; set; }
    }
}
