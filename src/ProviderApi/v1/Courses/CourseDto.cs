/*
 * Full course record exchanged as JSON, built on the base document type and combining many nested
 * parts: segments with sub-segments, content with blocks, credit, requirements, target sectors,
 * competences, accreditation, installment options and subsidies. Most coded fields are paired with
 * a DisplayValue string that carries the readable text for that code. The course's own start and
 * end dates travel as strings, while the creation, modification and deletion moments are DateTime
 * values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using CaldaNor.Sdk.ProviderApi.v1.Courses;

namespace CaldaNor.Sdk.ProviderApi.v1.Courses
{
    [Serializable]
    public class CourseDto : BaseDocumentDto
    {
        /// <summary>
        /// Order 10000 makes Json.NET write both timestamps after the properties that set no order,
        /// so they come last in the serialized course.
        /// </summary>
        [JsonProperty(Order = 10000)]
        public DateTime UtcDateCreated { get; set; }

        [JsonProperty(Order = 10000)]
        public DateTime UtcDateModified { get; set; }

        [JsonProperty]
        public string ExternalId { get; set; } 

        [JsonProperty]
        public string InternalId { get; set; }

        [JsonProperty]
        public string Name { get; set; }

        [JsonProperty]
        public string ShortName { get; set; }

        /// <summary>
        /// The URL to the program.
        /// </summary>
        [JsonProperty]
        public string AltavikProgramUrl { get; set; }

        [JsonProperty]
        public string Status { get; set; }

        [JsonProperty]
        public string StatusDisplayValue { get; set; }

        [JsonProperty]
        public string Source { get; set; }

        [JsonProperty]
        public string SourceDisplayValue { get; set; }

        [JsonProperty]
        public string CategoryCode { get; set; }

        [JsonProperty]
        public string CategoryCodeDisplayValue { get; set; }

        [JsonProperty]
        public string DomainCode { get; set; }

        [JsonProperty]
        public string DomainCodeDisplayValue { get; set; }

        [JsonProperty]
        public string DomainCodeRijksoverheid { get; set; }

        [JsonProperty]
        public string DomainCodeRijksoverheidDisplayValue { get; set; }

        [JsonProperty]
        public string EducationLevelCode { get; set; }

        [JsonProperty]
        public string EducationLevelCodeDisplayValue { get; set; }

        /// <summary>
        /// Each segment nests its own sub-segments, giving a two-level classification under the
        /// course.
        /// </summary>
        [JsonProperty]
        public ICollection<CourseSegmentDto> Segments { get; set; }

        [JsonProperty]
        public Guid ProviderId { get; set; }

        [JsonProperty]
        public string PurchaseAgreementReference { get; set; }

        [JsonProperty]
        public LearningMethodDto LearningMethod { get; set; }

        [JsonProperty]
        public string DiplomaType { get; set; }

        [JsonProperty]
        public string DiplomaTypeDisplayValue { get; set; }

        [JsonProperty]
        public string Crebo { get; set; }

        [JsonProperty]
        public string Croho { get; set; }

        [JsonProperty]
        public ICollection<CourseContentDto> Content { get; set; }

        /// <summary>
        /// Typed as object, so any JSON shape fits here; when deserialized, Json.NET fills it with
        /// a JSON token rather than a typed model.
        /// </summary>
        [JsonProperty]
        public object embedded { get; set; }

        /// <summary>
        /// Kept as strings, unlike the timestamps, so no date parsing happens while the course is
        /// serialized or read.
        /// </summary>
        [JsonProperty]
        public string StartDate { get; set; }

        [JsonProperty]
        public string EndDate { get; set; }

        [JsonProperty]
        public string CommercialPartner { get; set; }

        [JsonProperty]
        public string CommercialPartnerDisplayValue { get; set; }

        [JsonProperty]
        public CreditDto Credit { get; set; }

        [JsonProperty]
        public RequirementsDto Requirements { get; set; }

        [JsonProperty]
        public ICollection<TargetSectorDto> TargetSector { get; set; }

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

        [JsonProperty]
        public string ProductTypeDisplayValue { get; set; }

        [JsonProperty]
        public bool IsProfessionalCourse { get; set; }

        /// <summary>
        /// A collection of search words, so a course can carry none, one or many.
        /// </summary>
        [JsonProperty]
        public ICollection<string> Searchword { get; set; }

        /// <summary>
        /// The deleted flag and its nullable date go together; DateDeleted stays null while no
        /// deletion moment is set.
        /// </summary>
        [JsonProperty]
        public bool Deleted { get; set; }

        [JsonProperty]
        public DateTime? DateDeleted { get; set; }

        /// <summary>
        /// Starts as an empty list, so a course built in code or read from JSON that omits
        /// subsidies exposes an empty collection instead of null; the other collections start as
        /// null.
        /// </summary>
        [JsonProperty]
        public ICollection<SubsidyDto> Subsidies { get; set; } = new List<SubsidyDto>();
    }
}
