using System;
using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v1.ProviderCostTypes
{
    /// <summary>
    /// Create body for a cost type. [Serializable] does not change Json.NET output, because the
    /// default resolver ignores that attribute.
    /// </summary>
    [Serializable]
    public class PostProviderCostTypeDto : BaseEntityDto
    {
        /// <summary>
        /// A Guid left out of the JSON deserializes as Guid.Empty.
        /// </summary>
        [JsonProperty]
        public Guid Id { get; set; }

        /// <summary>
        /// Id of the parent provider
        /// </summary>
        [JsonProperty]
        public Guid ProviderId { get; set; }

        /// <summary>
        /// Flags below that are left out of the JSON arrive as false.
        /// </summary>
        [JsonProperty]
        public string CostType { get; set; }

        /// <summary>
        /// Only used within Front-End.
        /// Mapped with help of EnumerationService based on CostType.
        /// </summary>
        [JsonProperty]
        public string CostTypeDisplayValue { get; set; }

        /// <summary>
        /// When discounts are active, this indicates if a CostType should be discounted.
        /// </summary>
        [JsonProperty]
        public bool IsDiscountable { get; set; }

        /// <summary>
        /// When refunds are active, this indicates if a CostType should be refunded.
        /// </summary>
        [JsonProperty]
        public bool IsRefundable { get; set; }

        /// <summary>
        /// When provider fees are active, this indicates if a CostType should be counted
        /// when calculating provider fees.
        /// </summary>
        [JsonProperty]
        public bool IsSubjectToFee { get; set; }
    }
}
