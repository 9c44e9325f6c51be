/*
 * Update body for a rating; an omitted Rating deserializes as 0.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v1.ProductRatings
{
    public class PatchProductRatingDto
    {
        [JsonProperty]
        public int Rating { get; set; }
    }
}
