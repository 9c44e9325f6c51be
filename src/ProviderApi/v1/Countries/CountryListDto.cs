/*
 * Slim country shape for lists; unlike the full record, it serializes the two-letter code before
 * the name and display name.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v1.Countries
{
    public class CountryListDto : BaseEntityListDto
    {
        [JsonProperty(Order = 2)]
        public string CodeAlpha2 { get; set; }

        [JsonProperty(Order = 3)]
        public string Name { get; set; }

        [JsonProperty(Order = 4)]
        public string DisplayName { get; set; }
    }
}
