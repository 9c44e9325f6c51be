/*
 * Creation payload for a coach type with the same members and JSON order as the full record,
 * including the string-typed date fields.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v1.CoachTypes
{
    public class PostCoachTypeDto : BaseEntityDto
    {
        [JsonProperty(Order = 2)]
        public string Name { get; set; }

        [JsonProperty(Order = 3)]
        public string DisplayName { get; set; }

        [JsonProperty(Order = 4)]
        public string DateCreated { get; set; }

        [JsonProperty(Order = 5)]
        public string DateModified { get; set; }
    }
}
