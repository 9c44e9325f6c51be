/*
 * Holds a notification template's Name and a nullable collection of its versions, nested as
 * NotificationTemplateVersionDto items.
 */
using CaldaNor.Sdk.NotificationApi.v1.NotificationTemplateVersions;
using Newtonsoft.Json;

namespace CaldaNor.Sdk.NotificationApi.v1.NotificationTemplates;

public class NotificationTemplateDto : BaseEntityDto
{
    [JsonProperty]
    public string Name { get; set; } = default!;
    
    [JsonProperty]
    public IEnumerable<NotificationTemplateVersionDto>? NotificationTemplateVersions { get; set; }
}
