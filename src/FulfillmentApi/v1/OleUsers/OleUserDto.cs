/*
 * Holds one record linking an OleUserId and OleType to an educational career by Guid, with the
 * type's display value and its creation and modification times.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.FulfillmentApi.v1.OleUsers;

public class OleUserDto : BaseEntityDto
{
    [JsonProperty]
    public Guid EducationalCareerId { get; set; }

    [JsonProperty]
    public string OleType { get; set; } = default!;

    [JsonProperty]
    public string OleTypeDisplayValue { get; set; } = default!;

    [JsonProperty]
    public string OleUserId { get; set; } = default!;

    [JsonProperty]
    public DateTime DateCreated { get; set; }

    [JsonProperty]
    public DateTime DateModified { get; set; }
}
