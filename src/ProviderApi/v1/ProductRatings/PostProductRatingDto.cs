/*
 * Create body for a product rating.
 */
using Newtonsoft.Json;
using System;

namespace CaldaNor.Sdk.ProviderApi.v1.ProductRatings
{
    public class PostProductRatingDto : BaseEntityDto
    {
        [JsonProperty]
        public string CourseId { get; set; }
        /// <summary>
        /// JsonIgnore keeps this out of the request JSON, so it stays at its default until code
        /// assigns it.
        /// </summary>
        [JsonIgnore]
        public Guid ProviderId { get; set; }
        [JsonProperty]
        public string ExternalStudentId { get; set; }
        [JsonProperty]
        public string AccountId { get; set; }
        [JsonProperty]
        public int Rating { get; set; }
    }
}
