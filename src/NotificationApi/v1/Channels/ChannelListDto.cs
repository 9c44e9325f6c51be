/*
 * Holds just the Name of a channel for list rows.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.NotificationApi.v1.Channels;

public class ChannelListDto : BaseEntityListDto
{
    [JsonProperty]
    public string Name { get; set; } = default!;
}
