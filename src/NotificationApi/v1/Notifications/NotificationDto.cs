using CaldaNor.Sdk.NotificationApi.v1.Applications;
using CaldaNor.Sdk.NotificationApi.v1.Channels;
using CaldaNor.Sdk.NotificationApi.v1.NotificationTemplateVersions;
using Newtonsoft.Json;

namespace CaldaNor.Sdk.NotificationApi.v1.Notifications;

/// <summary>
/// Application, template version and channel are each carried as an id plus a nullable nested
/// object, so check the nested object for null before using it.
/// </summary>
public class NotificationDto : BaseEntityDto
{
    /// <summary>
    /// Association with Notification, Id of Application
    /// </summary>
    [JsonProperty]
    public Guid? ApplicationId { get; set; }

    [JsonProperty]
    public ApplicationDto? Application { get; set; }

    /// <summary>
    /// Determines whether a Notification is specific to a user
    /// </summary>
    [JsonProperty]
    public Guid? UserId { get; set; }

    /// <summary>
    /// Association with Notification, Id of NotificationTemplateVersion
    /// </summary>
    [JsonProperty]
    public Guid NotificationTemplateVersionId { get; set; }

    [JsonProperty]
    public NotificationTemplateVersionDto? NotificationTemplateVersion { get; set; }

    /// <summary>
    /// Association with Notification, Id of Channel
    /// </summary>
    [JsonProperty]
    public Guid ChannelId { get; set; }

    [JsonProperty]
    public ChannelDto? Channel { get; set; }

    [JsonProperty]
    public string? Message { get; set; }

    [JsonProperty]
    public bool Persistent { get; set; }

    /// <summary>
    /// Persistent, Delivered and Read are plain booleans, so a value absent from the payload reads
    /// as false.
    /// </summary>
    [JsonProperty]
    public bool Delivered { get; set; }

    [JsonProperty]
    public bool Read { get; set; }
}
