/*
 * One module within a start moment: a name, a city, a weekday code with its display value, and the
 * events held in it.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace CaldaNor.Sdk.ProviderApi.v1.Courses
{
    [Serializable]
    public class ModuleDto : BaseDocumentDto
    {
        [JsonProperty]
        public string Name { get; set; }

        [JsonProperty]
        public string City { get; set; }

        [JsonProperty]
        public string DayOfWeek { get; set; }

        [JsonProperty]
        public string DayOfWeekDisplayValue { get; set; }

        [JsonProperty]
        public IEnumerable<EventDto> Events { get; set; }
    }
}
