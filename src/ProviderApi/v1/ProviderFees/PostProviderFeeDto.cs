using System;
using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v1.ProviderFees
{
    /// <summary>
    /// Create body for a fee period. ProviderId is a string here, so Json.NET checks no Guid format
    /// on it; an omitted StartDate becomes DateTime.MinValue.
    /// </summary>
    public class PostProviderFeeDto : BaseEntityDto
    {
        /// <summary>
        /// Id of the provider.
        /// </summary>
        [JsonProperty]
        public string ProviderId { get; set; }

        /// <summary>
        /// The percentage taken of provider NTO fees.
        /// </summary>
        [JsonProperty]
        public decimal FeePercentage { get; set; }

        /// <summary>
        /// Start date of percentage validity.
        /// </summary>
        [JsonProperty]
        public DateTime StartDate { get; set; }

        /// <summary>
        /// End date of percentage validity.
        /// </summary>
        [JsonProperty]
        public DateTime? EndDate { get; set; }
    }
}
