/*
 * Carries one accreditation on a course as JSON: a type code with its display text and a free-text
 * other value, a validity range and points, all kept as strings.
 */
using System;
using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v1.Courses
{
    [Serializable]
    public class AccreditationDto
    {
        [JsonProperty]
        public string Type { get; set; }

        [JsonProperty]
        public string TypeDisplayValue { get; set; }

        [JsonProperty]
        public string TypeOther { get; set; }

        [JsonProperty]
        public string ValidFrom { get; set; }

        [JsonProperty]
        public string ValidTo { get; set; }

        [JsonProperty]
        public string Points { get; set; }
    }
}
