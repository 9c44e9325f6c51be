/*
 * Holds a channel's required Name and optional Description on BaseEntityDto.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.NotificationApi.v1.Channels;

public class ChannelDto : BaseEntityDto
{
    [JsonProperty]
    public string Name { get; set; } = default!;

    [JsonProperty]
    public string? Description { get; set; }
}
