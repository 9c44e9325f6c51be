/*
 * Holds just the template Name for list rows, with no versions.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.NotificationApi.v1.NotificationTemplates;

public class NotificationTemplateListDto : BaseEntityListDto
{
    [JsonProperty]
    public string Name { get; set; } = default!;
}
