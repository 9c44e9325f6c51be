/*
 * List row for product sub-segment links; it keeps the three string references but has no
 * ProviderId member.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace CaldaNor.Sdk.ProviderApi.v1.ProductSubSegments
{
    public class ProductSubSegmentListDto : BaseEntityListDto
    {
        [JsonProperty]
        public string SegmentId { get; set; }
        [JsonProperty]
        public string SubSegmentId { get; set; }
        [JsonProperty]
        public string ProductReference { get; set; }
    }
}
