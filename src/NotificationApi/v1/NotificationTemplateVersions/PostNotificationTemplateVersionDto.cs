using Newtonsoft.Json;

namespace CaldaNor.Sdk.NotificationApi.v1.NotificationTemplateVersions;

/// <summary>
/// Set NotificationTemplateId before building the target URL; it is left out of the body, so the
/// URL is the only place it is sent.
/// </summary>
public class PostNotificationTemplateVersionDto : BaseEntityDto
{
    /// <summary>
    /// Association with NotificationTemplateVersion, Id of NotificationTemplate
    /// This is not JsonProperty, but rather provided through the URL so that the result
    /// of this DTO can be posted to that URL
    /// </summary>
    [JsonIgnore]
    public Guid NotificationTemplateId { get; set; }

    [JsonProperty]
    public string Culture { get; set; } = default!;
    
    [JsonProperty]
    public string Text { get; set; } = default!;

    [JsonProperty]
    public string? Url { get; set; }
}
