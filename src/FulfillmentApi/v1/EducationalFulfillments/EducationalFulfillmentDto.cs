/*
 * Holds the full read view of one educational fulfillment for Newtonsoft JSON. It adds provider,
 * product, schedule, completion, exam, diploma and consent fields to the members inherited from
 * BaseEntityDto. Apart from DateCreated and DateModified, its dates are plain strings rather than
 * DateTime values.
 */
using CaldaNor.Sdk.FulfillmentApi.v1.EducationalCareers;
using CaldaNor.Sdk.FulfillmentApi.v1.EducationalFulfillmentConsents;
using Newtonsoft.Json;

namespace CaldaNor.Sdk.FulfillmentApi.v1.EducationalFulfillments;

public class EducationalFulfillmentDto : BaseEntityDto
{
    [JsonProperty]
    public string ProviderReference { get; set; } = default!;

    [JsonProperty]
    public string ProviderName { get; set; } = default!;

    [JsonProperty]
    public string ProductReference { get; set; } = default!;

    [JsonProperty]
    public string ProductName { get; set; } = default!;

    [JsonProperty]
    public string? OleType { get; set; }

    [JsonProperty]
    public string? Location { get; set; }

    [JsonProperty]
    public bool Completed { get; set; }

    [JsonProperty]
    public string? StartMomentId { get; set; }

    /// <summary>
    /// StartDate, DateCompleted and DateDiplomaExpires are nullable strings here, while the list
    /// DTO types StartDate and DateCompleted as non-nullable DateTime.
    /// </summary>
    [JsonProperty]
    public string? StartDate { get; set; }

    [JsonProperty]
    public string? DateCompleted { get; set; }

    [JsonProperty]
    public string? DateDiplomaExpires { get; set; }

    [JsonProperty]
    public Guid EducationalCareerId { get; set; }

    [JsonProperty]
    public decimal PermanentEducationPoints { get; set; }

    [JsonProperty]
    public DateTime DateCreated { get; set; }

    [JsonProperty]
    public DateTime DateModified { get; set; }

    [JsonProperty]
    public string? OrderReference { get; set; }

    [JsonProperty]
    public string? ExamStatus { get; set; }

    [JsonProperty]
    public string? ExamStatusDisplayValue { get; set; }

    [JsonProperty]
    public bool? CompletionAtRisk { get; set; }

    [JsonProperty]
    public double? ProgressPercentage { get; set; }
    
    /// <summary>
    /// Fase 2
    /// </summary>
    [JsonProperty]
    public string? DiplomaFile { get; set; }

    [JsonProperty]
    public string? DiplomaName { get; set; }

    /// <summary>
    /// JsonIgnore keeps the nested career out of both serialization and deserialization, so it
    /// stays null unless code assigns it. EducationalCareerId is the part that travels in JSON.
    /// </summary>
    [JsonIgnore]
    public EducationalCareerDto? EducationalCareer { get; set; }

    [JsonProperty]
    public EducationalFulfillmentConsentsDto? EducationalFulfillmentConsents { get; set; }
}
