/*
 * Slim course entry for list results, on the base list document type instead of the base document
 * type. It repeats a subset of the full course fields, namely name, external id, status, source,
 * category and dates, together with the deleted flag.
 */
using CaldaNor.Sdk.ProviderApi.v1.Courses;
using Newtonsoft.Json;
using System;

namespace CaldaNor.Sdk.ProviderApi.v1.Courses
{
    [Serializable]
    public class CourseListDto : BaseDocumentListDto
    {
        [JsonProperty]
        public string Name { get; set; }

        [JsonProperty]
        public string ExternalId { get; set; }

        [JsonProperty]
        public string Status { get; set; }

        [JsonProperty]
        public string StatusDisplayValue { get; set; }

        [JsonProperty]
        public string Source { get; set; }

        [JsonProperty]
        public string CategoryCode { get; set; }

        [JsonProperty]
        public string CategoryCodeDisplayValue { get; set; }

        [JsonProperty]
        public string StartDate { get; set; }

        [JsonProperty]
        public string EndDate { get; set; }

        [JsonProperty]
        public bool Deleted { get; set; }
    }
}
