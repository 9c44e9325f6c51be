using CaldaNor.Sdk.Attributes;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace CaldaNor.Sdk.ProviderApi.v1.Courses
{
    /// <summary>
    /// The sanitize attributes apply to the whole class, so any text property added here falls
    /// under the same marking.
    /// </summary>
    [Serializable]
    [SanitizeHtmlTags]
    [SanitizeCssProperties]
    public class PatchCourseDto
    {
        [JsonProperty]
        public string ExternalId { get; set; }

        [JsonProperty]
        public string InternalId { get; set; }

        [JsonProperty]
        public string Name { get; set; }

        [JsonProperty]
        public string ShortName { get; set; }

        [JsonProperty]
        public string AltavikProgramUrl { get; set; }

        [JsonProperty]
        public string CategoryCode { get; set; }

        [JsonProperty]
        public string DomainCode { get; set; }

        [JsonProperty]
        public string DomainCodeRijksoverheid { get; set; }

        [JsonProperty]
        public string EducationLevelCode { get; set; }

        [JsonProperty]
        public ICollection<CourseSegmentDto> Segments { get; set; }

        [JsonProperty]
        public LearningMethodDto LearningMethod { get; set; }

        [JsonProperty]
        public string DiplomaType { get; set; }

        [JsonProperty]
        public string Crebo { get; set; }

        [JsonProperty]
        public string Croho { get; set; }

        [JsonProperty]
        public ICollection<CourseContentDto> Content { get; set; }

        /// <summary>
        /// The lower-case name is the wire name under default Json.NET naming, so renaming this
        /// property changes the JSON.
        /// </summary>
        [JsonProperty]
        public object embedded { get; set; }

        /// <summary>
        /// Course-level dates are strings, while start moments use StartDateDto.
        /// </summary>
        [JsonProperty]
        public string StartDate { get; set; }

        [JsonProperty]
        public string EndDate { get; set; }

        [JsonProperty]
        public string CommercialPartner { get; set; }

        [JsonProperty]
        public CreditDto Credit { get; set; }

        [JsonProperty]
        public string Source { get; set; }
           
        [JsonProperty]
        public RequirementsDto Requirements { get; set; }

        [JsonProperty]
        public ICollection<TargetSectorDto> TargetSector { get; set; }

        /// <summary>
        /// The Rijksoverheid sectors or target audiences.
        /// 
        /// Defined at the rijksoverheid, to easily find them, we need to categorize the courses.
        /// Below you can find an overview of the values that apply. Each value within the category must have a full match and not partially.
        /// What does the customer want to achieve? Rekenen, Lezen, Schrijven, Geletterdheid (Bestaande uit de skills Rekenen, Lezen, Schrijven)
        /// Voor wie is het specifiek bestemd? Rijksoverheid, Politie
        /// Sector? Bijvoorbeeld Zorg, Onderwijs.
        /// </summary>
        [JsonProperty]
        public ICollection<TargetSectorRijksoverheidDto> TargetSectorRijksoverheid { get; set; }

        [JsonProperty]
        public string ProviderLmsLink { get; set; }

        [JsonProperty]
        public ICollection<CompetencesDto> Competences { get; set; }

        [JsonProperty]
        public ICollection<CompetencesRijksoverheidDto> CompetencesRijksoverheid { get; set; }

        [JsonProperty]
        public AccreditationDto Accreditation { get; set; }
          
        [JsonProperty]
        public ICollection<InstallmentsOptionDto> InstallmentsOptions { get; set; }

        [JsonProperty]
        public string ProductType { get; set; }

        /// <summary>
        /// The name is singular, but the property holds several search words.
        /// </summary>
        [JsonProperty]
        public ICollection<string> Searchword { get; set; }

        /// <summary>
        /// JsonIgnore keeps DateDeleted out of the JSON in both directions, so a request body can
        /// never set it.
        /// </summary>
        [JsonIgnore] public DateTime? DateDeleted { get; set; }

        /// <summary>
        /// Starts as an empty list, so code can add items without a null check. A JSON null still
        /// replaces it with null.
        /// </summary>
        [JsonProperty]
        public ICollection<SubsidyDto> Subsidies { get; set; } = new List<SubsidyDto>();

        /// <summary>
        /// Defaults to true, so a patch that omits this property still serialises true.
        /// </summary>
        [JsonProperty]
        public bool IsProfessionalCourse { get; set; } = true;
    }
}
