/*
 * Holds the same code and display text pair as the competence entry, for the course's second
 * competence list.
 */
using System;
using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v1.Courses
{
    [Serializable]
    public class CompetencesRijksoverheidDto
    {
        [JsonProperty]
        public string Value { get; set; }

        [JsonProperty]
        public string DisplayValue { get; set; }
    }
}
