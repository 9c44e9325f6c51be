/*
 * A length of time, given as a string value with a unit code and the unit's display text.
 */
using System;
using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v1.Courses
{
    [Serializable]
    public class DurationDto
    {
        [JsonProperty]
        public string Value { get; set; }

        [JsonProperty]
        public string Unit { get; set; }

        [JsonProperty]
        public string UnitDisplayValue { get; set; }
    }
}
