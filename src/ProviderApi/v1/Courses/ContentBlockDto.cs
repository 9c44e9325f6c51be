/*
 * One titled content block of a course, typed by a code with its display text, holding its body
 * both as plain text and as HTML.
 */
using System;
using Newtonsoft.Json;
using CaldaNor.Sdk.ProviderApi.v1.Courses;
using CaldaNor.Sdk.Attributes;
using CaldaNor.Shared.Models.Enums;

namespace CaldaNor.Sdk.ProviderApi.v1.Courses
{
    [Serializable]
    public class ContentBlockDto : BaseDocumentDto
    {
        [JsonProperty]
        public string Heading { get; set; }

        [JsonProperty]
        public string TypeDisplayValue { get; set; }

        [JsonProperty]
        public string Type { get; set; }

        public string Body { get; set; }

        /// <summary>
        /// The HTML body carries a tag whitelist attribute that names the allowed elements, from
        /// paragraphs and lists to spans, breaks and links.
        /// </summary>
        [SanitizeHtmlTags(SanitizeMode.Include, new[] { "p", "li", "ul", "ol", "b", "strong", "span", "br", "a" })]
        [JsonProperty]
        public string BodyHtml { get; set; }
    }
}
