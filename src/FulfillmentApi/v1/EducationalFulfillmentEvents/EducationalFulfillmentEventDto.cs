/*
 * Holds one event linked to an educational fulfillment, with its reference, external id,
 * attendance flag and timestamps.
 */
using Newtonsoft.Json;
using System;

namespace CaldaNor.Sdk.FulfillmentApi.v1.EducationalFulfillmentEvents
{
    public class EducationalFulfillmentEventDto : BaseEntityDto
    {
        [JsonProperty]
        public Guid EducationalFulfillmentId { get; set; }

        [JsonProperty]
        public string EventReference { get; set; }

        [JsonProperty]
        public string EventExternalId { get; set; }

        [JsonProperty]
        public bool Attendance { get; set; }

        /// <summary>
        /// Non-nullable, so an absent timestamp becomes DateTime.MinValue.
        /// </summary>
        [JsonProperty]
        public DateTime DateCreated { get; set; }

        [JsonProperty]
        public DateTime DateModified { get; set; }
    }
}
