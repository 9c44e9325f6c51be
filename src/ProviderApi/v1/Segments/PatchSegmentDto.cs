/*
 * Request body for changing a segment's name and description; it carries no id.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v1.Segments
{
    public class PatchSegmentDto
    {
        [JsonProperty]
        public string Name { get; set; }

        [JsonProperty]
        public string Description { get; set; }
    }
}
