/*
 * Holds one email record from the email API, adding sender, recipient, send flag, type, template
 * and account fields to BaseEntityDto, each serialized through Json.NET.
 */
using Newtonsoft.Json;
using System;

namespace CaldaNor.Sdk.EmailAdapter.v1.Email
{
    public class EmailDto : BaseEntityDto
    {
        [JsonProperty]
        public DateTime? UtcDateSent { get; set; }

        [JsonProperty]
        public string ResourceId { get; set; }

        [JsonProperty]
        public string SenderEmailAddress { get; set; }

        [JsonProperty]
        public string RecipientEmailAddress { get; set; }

        [JsonProperty]
        public bool Sent { get; set; }

        [JsonProperty]
        public string EmailType { get; set; }

        [JsonProperty]
        public string SendgridTemplateId { get; set; }

        /// <summary>
        /// The parameters travel as one plain string, so callers must parse any structure
        /// themselves.
        /// </summary>
        [JsonProperty]
        public string EmailParameters { get; set; }

        [JsonProperty]
        public string AccountCode { get; set; }
    }
}
