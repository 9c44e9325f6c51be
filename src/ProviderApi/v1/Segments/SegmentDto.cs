/*
 * Response shape for one segment with its subsegments nested as SubSegmentDto items; the
 * collection is null when the JSON leaves it out.
 */
using System.Collections.Generic;
using CaldaNor.Sdk.ProviderApi.v1.SubSegments;
using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v1.Segments
{
    public class SegmentDto : BaseEntityDto
    {
        [JsonProperty]
        public string Name { get; set; }

        [JsonProperty]
        public string Description { get; set; }

        [JsonProperty]
        public IEnumerable<SubSegmentDto> SubSegments { get; set; }
    }
}
