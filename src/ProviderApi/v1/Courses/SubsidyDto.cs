/*
 * One subsidy, stored as a code value paired with its text for display.
 */
using Newtonsoft.Json;
using System;

namespace CaldaNor.Sdk.ProviderApi.v1.Courses
{
    [Serializable]
    public class SubsidyDto
    {
        [JsonProperty]
        public string Value { get; set; }

        [JsonProperty]
        public string DisplayValue { get; set; }
    }
}
