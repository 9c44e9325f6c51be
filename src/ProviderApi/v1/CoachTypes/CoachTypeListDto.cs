/*
 * Slim coach type shape for lists, with only a name and display name beyond the base list fields.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v1.CoachTypes
{
    public class CoachTypeListDto : BaseEntityListDto
    {
        [JsonProperty(Order = 2)]
        public string Name { get; set; }

        [JsonProperty(Order = 3)]
        public string DisplayName { get; set; }
    }
}
