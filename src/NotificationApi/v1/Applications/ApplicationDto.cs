/*
 * Holds an application's required Name and optional Description on top of BaseEntityDto.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.NotificationApi.v1.Applications;

public class ApplicationDto : BaseEntityDto
{
    [JsonProperty]
    public string Name { get; set; } = default!;

    [JsonProperty]
    public string? Description { get; set; }
}
