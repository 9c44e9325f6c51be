/*
 * Request body for creating a course in the v2 API. It reuses the nested course shapes from the v1
 * Courses namespace and inherits BaseDocumentDto rather than BaseEntityDto. Two properties have
 * initial values: Subsidies starts as an empty list and IsProfessionalCourse starts as true. A
 * body that omits either one keeps that value.
 */
using System;
using System.Collections.Generic;
using CaldaNor.Sdk.ProviderApi.v1.Courses;
using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v2.Courses
{
   [Serializable]
   public class PostCourseDto : BaseDocumentDto
   {
      /// <summary>
      /// Both timestamps use Order 10000, which places them after the properties that have a lower
      /// Order or none in the written JSON.
      /// </summary>
      [JsonProperty(Order = 10000)]
      public DateTime UtcDateCreated { get; set; }

      [JsonProperty(Order = 10000)]
      public DateTime UtcDateModified { get; set; }

      /// <summary>
      ///    The identifier of the course used by the provider.
      /// </summary>
      [JsonProperty]
      public string ExternalId { get; set; }

      /// <summary>
      ///    For future migrations.
      /// </summary>
      [JsonProperty]
      public string InternalId { get; set; }

      [JsonProperty]
      public string Name { get; set; }
      
      [JsonProperty]
      public string ShortName { get; set; }

      [JsonProperty]
      public string AltavikProgramUrl { get; set; }

      [JsonProperty]
      public string EducationLevelCode { get; set; }

      [JsonProperty]
      public Guid ProviderId { get; set; }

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
      /// Typed as object, so Newtonsoft.Json reads whatever JSON it holds into a loosely typed
      /// value, such as a JObject for an object, and writes back whatever was assigned.
      /// </summary>
      [JsonProperty]
      public object embedded { get; set; }

      /// <summary>
      /// StartDate and EndDate are strings, unlike the DateTime timestamps above, so no date format
      /// is checked when they are read.
      /// </summary>
      [JsonProperty]
      public string StartDate { get; set; }

      [JsonProperty]
      public string EndDate { get; set; }

      [JsonProperty]
      public string CommercialPartner { get; set; }

      [JsonProperty]
      public string Source { get; set; }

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
      public ICollection<string> Searchword { get; set; }

      /// <summary>
      /// Defaults to false, so a body that omits it creates an unpublished course.
      /// </summary>
      [JsonProperty]
      public bool IsPublished { get; set; }

      /// <summary>
      /// Never read from or written to JSON; it only holds a value set in code.
      /// </summary>
      [JsonIgnore]
      public DateTime? DateDeleted { get; set; }

      /// <summary>
      /// Starts as an empty list, so it is not null when the JSON omits it, and it is then written
      /// out as an empty array.
      /// </summary>
      [JsonProperty]
      public ICollection<SubsidyDto> Subsidies { get; set; } = new List<SubsidyDto>();

      /// <summary>
      /// Defaults to true, so a body that leaves the field out creates a professional course; only
      /// an explicit false turns it off.
      /// </summary>
      [JsonProperty]
      public bool IsProfessionalCourse { get; set; } = true;
   }
}
