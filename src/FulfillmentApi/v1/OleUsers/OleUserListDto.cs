/*
 * Holds the list-row form of the same record: the career link, type, display value and OleUserId,
 * but no timestamps.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.FulfillmentApi.v1.OleUsers;

public class OleUserListDto : BaseEntityListDto
{
    [JsonProperty]
    public Guid EducationalCareerId { get; set; }

    [JsonProperty]
    public string OleType { get; set; } = default!;

    [JsonProperty]
    public string OleTypeDisplayValue { get; set; } = default!;

    [JsonProperty]
    public string OleUserId { get; set; } = default!;
}
