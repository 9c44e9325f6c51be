/*
 * Request body for creating a subsegment under the segment whose id is given, as a string, in
 * SegmentId.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v1.SubSegments
{
    public class PostSubSegmentDto : BaseEntityDto
    {
        [JsonProperty]
        public string Name { get; set; }

        [JsonProperty]
        public string Description { get; set; }

        [JsonProperty]
        public string SegmentId { get; set; }
    }
}
