/*
 * Holds the fields sent to create an educational fulfillment, naming the provider, product and
 * career by reference.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.FulfillmentApi.v1.EducationalFulfillments;

public class PostEducationalFulfillmentDto : BaseEntityDto
{
    [JsonProperty]
    public string ProviderReference { get; set; }

    [JsonProperty]
    public string ProductReference { get; set; }

    [JsonProperty]
    public string? StartMomentId { get; set; }

    [JsonProperty]
    public string? StartDate { get; set; }

    [JsonProperty]
    public string? Location { get; set; }

    [JsonProperty]
    public decimal PermanentEducationPoints { get; set; }

    /// <summary>
    /// EducationalCareerId is a string here, though the read DTOs type it as Guid.
    /// </summary>
    [JsonProperty]
    public string EducationalCareerId { get; set; }
}
