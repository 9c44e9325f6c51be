/*
 * A start date as nullable day, month and year parts and a nullable full date; each of them may be
 * left null on its own.
 */
using Newtonsoft.Json;
using System;

namespace CaldaNor.Sdk.ProviderApi.v1.Courses
{
    [Serializable]
    public class StartDateDto
    {
        [JsonProperty]
        public int? Day { get; set; }

        [JsonProperty]
        public int? Month { get; set; }

        [JsonProperty]
        public int? Year { get; set; }

        [JsonProperty]
        public DateTime? FullDate { get; set; }
    }
}
