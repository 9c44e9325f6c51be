/*
 * Entry requirements of a course: a type code with its display value and a collection of
 * description lines.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace CaldaNor.Sdk.ProviderApi.v1.Courses
{
    [Serializable]
    public class RequirementsDto
    {
        [JsonProperty]
        public string Type { get; set; }

        [JsonProperty]
        public string TypeDisplayValue { get; set; }

        [JsonProperty]
        public ICollection<string> Description { get; set; }
    }
}
