/*
 * Holds the editable fields of an educational fulfillment for a patch request. It does not inherit
 * BaseEntityDto and carries no provider, product or career references.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.FulfillmentApi.v1.EducationalFulfillments;

public class PatchEducationalFulfillmentDto
{
    [JsonProperty]
    public string? Location { get; set; }

    /// <summary>
    /// Completed and PermanentEducationPoints are non-nullable, so an instance built without
    /// setting them holds false and 0 rather than null.
    /// </summary>
    [JsonProperty]
    public bool Completed { get; set; }

    [JsonProperty]
    public string? StartMomentId { get; set; }

    [JsonProperty]
    public string? StartDate { get; set; }

    [JsonProperty]
    public string? DateCompleted { get; set; }

    [JsonProperty]
    public string? OleType { get; set; }

    [JsonProperty]
    public string? DateDiplomaExpires { get; set; }

    [JsonProperty]
    public decimal PermanentEducationPoints { get; set; }

    [JsonProperty]
    public string? ExamStatus { get; set; }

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
}
