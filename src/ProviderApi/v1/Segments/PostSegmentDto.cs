/*
 * Request body for creating a segment; subsegments are not posted through it.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v1.Segments
{
    public class PostSegmentDto : BaseEntityDto
    {
        [JsonProperty]
        public string Name { get; set; }

        [JsonProperty]
        public string Description { get; set; }
    }
}
