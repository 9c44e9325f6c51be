/*
 * Holds the shorter list-row form of an educational fulfillment, without exam, diploma, progress
 * or consent fields.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.FulfillmentApi.v1.EducationalFulfillments;

public class EducationalFulfillmentListDto : BaseEntityListDto
{
    [JsonProperty]
    public string ProviderReference { get; set; }

    [JsonProperty]
    public string ProviderName { get; set; }

    [JsonProperty]
    public string ProductReference { get; set; }

    [JsonProperty]
    public string ProductName { get; set; } = default!;

    [JsonProperty]
    public string? StartMomentId { get; set; }

    /// <summary>
    /// Unlike the detail DTO, StartDate and DateCompleted are non-nullable DateTime values, so a
    /// value absent from the JSON leaves DateTime.MinValue.
    /// </summary>
    [JsonProperty]
    public DateTime StartDate { get; set; }

    [JsonProperty]
    public string? Location { get; set; }

    [JsonProperty]
    public string? OleType { get; set; }

    [JsonProperty]
    public bool Completed { get; set; }

    [JsonProperty]
    public decimal PermanentEducationPoints { get; set; }

    [JsonProperty]
    public DateTime DateCompleted { get; set; }

    [JsonProperty]
    public Guid EducationalCareerId { get; set; }
}
