/*
 * One scheduled session of a course, on the base document type, with its own external id, its date
 * and start and end times as strings, a weekday code with its display text, and the city, building
 * and room where it takes place.
 */
using System;
using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v1.Courses
{
    [Serializable]
    public class EventDto : BaseDocumentDto
    {
        [JsonProperty]
        public string ExternalId { get; set; }

        [JsonProperty]
        public string EventDate { get; set; }

        [JsonProperty]
        public string StartTime { get; set; }

        [JsonProperty]
        public string EndTime { get; set; }

        [JsonProperty]
        public string City { get; set; }

        [JsonProperty]
        public string DayOfWeek { get; set; }

        [JsonProperty]
        public string DayOfWeekDisplayValue { get; set; }

        [JsonProperty]
        public string Building { get; set; }

        [JsonProperty]
        public string Room { get; set; }
    }
}
