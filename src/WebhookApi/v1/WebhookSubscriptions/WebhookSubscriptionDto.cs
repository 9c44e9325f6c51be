/*
 * Data-contract form of a webhook subscription, extending BaseEntityDto, whose Id holds DataMember
 * Order 1, so these members follow at Orders 2 to 7. It carries the shared secret, which the list
 * form leaves out.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.WebhookApi.v1.WebhookSubscriptions
{
    [DataContract(IsReference = false)]
    public class WebhookSubscriptionDto : BaseEntityDto
    {
        [DataMember(Order = 2)]
        public Guid WebhookId { get; set; }

        [DataMember(Order = 3)]
        public string ClientId { get; set; }

        [DataMember(Order = 4)]
        public string AccountReference { get; set; }

        [DataMember(Order = 5)]
        public string ProviderReference { get; set; }

        [DataMember(Order = 6)]
        public string CallbackUrl { get; set; }

        [DataMember(Order = 7)]
        public string SharedSecret { get; set; }
    }
}
