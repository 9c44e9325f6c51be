/*
 * Request bodies for changing and creating webhooks. PatchWebhookDto has no base class and uses
 * DataMember orders from 2, while PostWebhookDto inherits BaseEntityDto, carries no class-level
 * [DataContract] of its own and marks its members with [JsonProperty] instead.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.WebhookApi.v1.Webhooks
{
    [DataContract(IsReference = false)]
    public class PatchWebhookDto
    {
        [DataMember(Order = 2)]
        public string Resource { get; set; }

        [DataMember(Order = 3)]
        public string Action { get; set; }

        [DataMember(Order = 4)]
        public string Description { get; set; }
    }

    /// <summary>
    /// Post
    /// </summary>
    public class PostWebhookDto : BaseEntityDto
    {
        [JsonProperty]
        public string Resource { get; set; }

        [JsonProperty]
        public string Action { get; set; }

        [JsonProperty]
        public string Description { get; set; }
    }
}
