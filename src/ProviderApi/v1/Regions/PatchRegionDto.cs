/*
 * Request body for changing a region's name, abbreviation and country code; it carries no id.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v1.Regions
{
    public class PatchRegionDto
    {
        [JsonProperty]
        public string Name { get; set; }

        [JsonProperty]
        public string Abbreviation { get; set; }

        [JsonProperty]
        public string CountryCode { get; set; }
    }
}
