/*
 * Credit awarded for a course: an amount kept as a string, plus a credit type code with its
 * display text.
 */
using System;
using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v1.Courses
{
    [Serializable]
    public class CreditDto
    {
        [JsonProperty]
        public string Value { get; set; }

        [JsonProperty]
        public string Type { get; set; }

        [JsonProperty]
        public string TypeDisplayValue { get; set; }
    }
}
