/*
 * Create body for a product sub-segment link, with the same members as ProductSubSegmentDto and a
 * ProviderId that may be null or left out.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace CaldaNor.Sdk.ProviderApi.v1.ProductSubSegments
{
    public class PostProductSubSegmentDto : BaseEntityDto
    {
        [JsonProperty]
        public string ProductReference { get; set; }
        [JsonProperty]
        public string SegmentId { get; set; }
        [JsonProperty]
        public string SubSegmentId { get; set; }
        [JsonProperty]
        public Guid? ProviderId { get; set; }
    }
}
