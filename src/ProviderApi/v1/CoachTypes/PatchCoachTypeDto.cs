/*
 * Update payload for a coach type, limited to its name and display name.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v1.CoachTypes
{
    public class PatchCoachTypeDto
    {
        [JsonProperty]
        public string Name { get; set; }

        [JsonProperty]
        public string DisplayName { get; set; }
    }
}
