/*
 * Holds just the Name of an application for list rows.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.NotificationApi.v1.Applications;

public class ApplicationListDto : BaseEntityListDto
{
    [JsonProperty]
    public string Name { get; set; } = default!;
}
