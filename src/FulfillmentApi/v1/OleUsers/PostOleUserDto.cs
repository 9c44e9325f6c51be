/*
 * Holds the fields sent to create the record, with EducationalCareerId as a string rather than the
 * Guid used when reading.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.FulfillmentApi.v1.OleUsers;

public class PostOleUserDto : BaseEntityDto
{
    [JsonProperty]
    public string EducationalCareerId { get; set; } = default!;

    [JsonProperty]
    public string OleType { get; set; } = default!;

    [JsonProperty]
    public string OleUserId { get; set; } = default!;
}
