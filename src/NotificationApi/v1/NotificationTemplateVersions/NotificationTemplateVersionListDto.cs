/*
 * Carries the same fields as the detail DTO for list rows, so a listed version already includes
 * its full Text and Url.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.NotificationApi.v1.NotificationTemplateVersions;

public class NotificationTemplateVersionListDto : BaseEntityListDto
{
    /// <summary>
    /// Association with NotificationTemplateVersion, Id of NotificationTemplate
    /// </summary>
    [JsonProperty]
    public Guid NotificationTemplateId { get; set; }

    [JsonProperty]
    public string Culture { get; set; } = default!;
    
    [JsonProperty]
    public string Text { get; set; } = default!;

    [JsonProperty]
    public string? Url { get; set; }
}
