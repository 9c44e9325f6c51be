/*
 * Study load of a learning method as a unit code, its display value and an amount kept as a
 * string.
 */
using Newtonsoft.Json;
using System;

namespace CaldaNor.Sdk.ProviderApi.v1.Courses
{
    [Serializable]
    public class StudyLoadDto : BaseDocumentDto
    {
        [JsonProperty]
        public string Unit { get; set; }

        [JsonProperty]
        public string UnitDisplayValue { get; set; }

        [JsonProperty]
        public string Value { get; set; }
    }
}
