/*
 * Describes how a course is delivered, nested as CourseDto.LearningMethod, and reuses v1 course
 * types for study load, cost and duration. As in CourseDto, coded values come paired with
 * DisplayValue strings. It inherits BaseDocumentDto, so it also has an Id and the two ignored
 * timestamps.
 */
using Newtonsoft.Json;
using System;
using CaldaNor.Sdk.ProviderApi.v1.Courses;

namespace CaldaNor.Sdk.ProviderApi.v2.Courses
{
    [Serializable]
    public class LearningMethodDto : BaseDocumentDto
    {
        [JsonProperty]
        public string Type { get; set; }

        [JsonProperty]
        public string TypeDisplayValue { get; set; }

        [JsonProperty]
        public string Format { get; set; }

        [JsonProperty]
        public string FormatDisplayValue { get; set; }

        [JsonProperty]
        public string LanguageCode { get; set; }

        [JsonProperty]
        public string LanguageCodeDisplayValue { get; set; }

        [JsonProperty]
        public string LanguageMaterialCode { get; set; }

        [JsonProperty]
        public string LanguageMaterialCodeDisplayValue { get; set; }

        [JsonProperty]
        public StudyLoadDto StudyLoad { get; set; }

        /// <summary>
        /// Free text rather than a number, as on StartMomentDto.
        /// </summary>
        [JsonProperty]
        public string ContactSessions { get; set; }

        [JsonProperty]
        public CostDto Costs { get; set; }

        [JsonProperty]
        public DurationDto Duration { get; set; }
    }
}
