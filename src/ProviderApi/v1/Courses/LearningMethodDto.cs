/*
 * Describes how a course is taught: type and format codes, instruction and material languages,
 * study load, contact sessions, costs, duration and the planning of start moments. Most coded
 * values are paired with a display value member. Three language members are marked obsolete and
 * point to code-named successors, yet they keep [JsonProperty], so Json.NET still reads and writes
 * them next to the newer members; only C# code that touches them gets a compiler warning.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v1.Courses
{
    [System.Serializable]
    public class LearningMethodDto : BaseDocumentDto
    {
        /// <summary>
        /// Variant or type of learning method
        /// Example: Theorie
        /// </summary>
        [JsonProperty]
        public string Type { get; set; }
        [JsonProperty]
        public string TypeDisplayValue { get; set; }

        /// <summary>
        /// How the learning method is provided
        /// Example: Klassikaal
        /// </summary>
        [JsonProperty]
        public string Format { get; set; }
        [JsonProperty]
        public string FormatDisplayValue { get; set; }

        [JsonProperty]
        [System.Obsolete("This property is deprecated. Use LanguageCode instead.")]
        public string Language { get; set; }

        [JsonProperty]
        public string LanguageCode { get; set; }

        [JsonProperty]
        [System.Obsolete("This property is deprecated. Use LanguageCodeDisplayValue instead.")]
        public string LanguageDisplayValue { get; set; }

        [JsonProperty]
        public string LanguageCodeDisplayValue { get; set; }

        [JsonProperty]
        [System.Obsolete("This property is deprecated. Use LanguageMaterialCode instead.")]
        public string LanguageMaterial { get; set; }

        [JsonProperty]
        public string LanguageMaterialCode { get; set; }

        [JsonProperty]
        public string LanguageMaterialCodeDisplayValue { get; set; }

        [JsonProperty]
        public StudyLoadDto StudyLoad { get; set; }

        [JsonProperty]
        public string ContactSessions { get; set; }

        [JsonProperty]
        public CostDto Costs { get; set; }

        [JsonProperty]
        public DurationDto Duration { get; set; }

        /// <summary>
        /// The planning holds the start moments, each of which carries its own invoice items and
        /// modules.
        /// </summary>
        [JsonProperty]
        public PlanningDto Planning { get; set; }
    }
}
