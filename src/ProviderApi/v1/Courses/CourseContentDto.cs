/*
 * Text content of a course: the description and the intro each come as plain text plus an HTML
 * variant, followed by a sequence of content blocks.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using CaldaNor.Sdk.ProviderApi.v1.Courses;
using CaldaNor.Sdk.Attributes;
using CaldaNor.Shared.Models.Enums;

namespace CaldaNor.Sdk.ProviderApi.v1.Courses
{
    [Serializable]
    public class CourseContentDto
    {
        [JsonProperty]
        public string Description { get; set; }

        /// <summary>
        /// Both HTML fields list the same allowed tags as the content block body, so the markup
        /// rules match across all course text.
        /// </summary>
        [SanitizeHtmlTags(SanitizeMode.Include, new[] { "p", "li", "ul", "ol", "b", "strong", "span", "br", "a" })]
        [JsonProperty]
        public string DescriptionHtml { get; set; }

        [JsonProperty]
        public string Intro { get; set; }

        [SanitizeHtmlTags(SanitizeMode.Include, new[] { "p", "li", "ul", "ol", "b", "strong", "span", "br", "a" })]
        [JsonProperty]
        public string IntroHtml { get; set; }

        [JsonProperty]
        public IEnumerable<ContentBlockDto> Blocks { get; set; }
    }
}
