/*
 * Update payload for a country, allowing only its display name and sort order to change.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v1.Countries
{
    public class PatchCountryDto
    {
        [JsonProperty]
        public string DisplayName { get; set; }

        [JsonProperty]
        public int SortOrder { get; set; }
    }
}
