/*
 * Carries only OleUserId for a patch; type and career are not sent.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.FulfillmentApi.v1.OleUsers;

public class PatchOleUserDto
{
    [JsonProperty]
    public string OleUserId { get; set; } = default!;
}
