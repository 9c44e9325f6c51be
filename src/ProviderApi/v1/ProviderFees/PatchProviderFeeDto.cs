using System;
using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v1.ProviderFees
{
    /// <summary>
    /// Patch body for a fee period. An omitted StartDate arrives as DateTime.MinValue, and an
    /// omitted EndDate as null.
    /// </summary>
    public class PatchProviderFeeDto
    {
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
