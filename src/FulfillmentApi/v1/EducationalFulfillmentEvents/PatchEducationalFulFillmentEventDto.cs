using Newtonsoft.Json;

namespace CaldaNor.Sdk.FulfillmentApi.v1.EducationalFulfillmentEvents
{
    /// <summary>
    /// PATCH body for an event that changes only its attendance flag.
    /// </summary>
    public class PatchEducationalFulFillmentEventDto
    {
        [JsonProperty]
        public bool Attendance { get; set; }
    }
}
