/*
 * Create payload for an evaluation submission: it holds the fields of the read model except the id
 * and the submission time, with its questions built from the post question and post answer types.
 * The class carries the HTML tag and CSS property sanitizing attributes without arguments, unlike
 * the course HTML fields, which list their allowed tags.
 */
using CaldaNor.Sdk.Attributes;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace CaldaNor.Sdk.ProviderApi.v1.Evaluations;

[Serializable]
[SanitizeHtmlTags]
[SanitizeCssProperties]
public class PostEvaluationSubmissionDto
{
    [JsonProperty]
    public Guid AccountId { get; set; }

    [JsonProperty]
    public string? ExternalStudentId { get; set; }

    [JsonProperty]
    public Guid CourseId { get; set; }

    [JsonProperty]
    public string CourseType { get; set; }

    [JsonProperty]
    public string CourseName { get; set; }

    [JsonProperty]
    public DateTime? CourseStartDate { get; set; }

    [JsonProperty]
    public string ProviderName { get; set; }

    [JsonProperty]
    public string? ExternalStartMomentId { get; set; }

    [JsonProperty]
    public bool IsComplete { get; set; }
    
    [JsonProperty]
    public string LearningMethod { get; set; }

    [JsonProperty]
    public IEnumerable<PostEvaluationQuestionDto> Questions { get; set; }
}
