/*
 * Sends only the Name to create a template, with no nested versions.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.NotificationApi.v1.NotificationTemplates;

public class PostNotificationTemplateDto : BaseEntityDto
{
    [JsonProperty]
    public string Name { get; set; } = default!;
}
