/*
 * Read model of a submitted course evaluation: who filled it in, for which course and provider,
 * whether it is complete, when it was submitted, and the questions with their answers. Its
 * properties are marked with the DataMember attribute from System.Runtime.Serialization instead of
 * Newtonsoft attributes.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.ProviderApi.v1.Evaluations;

public class EvaluationSubmissionDto
{
    [DataMember]
    public Guid Id { get; set; }

    [DataMember]
    public Guid AccountId { get; set; }

    /// <summary>
    /// A nullable reference, so a submission may carry no external student id; the external start
    /// moment id is nullable in the same way.
    /// </summary>
    [DataMember]
    public string? ExternalStudentId { get; set; }

    [DataMember]
    public Guid CourseId { get; set; }

    [DataMember]
    public string CourseType { get; set; }

    [DataMember]
    public string CourseName { get; set; }

    [DataMember]
    public DateTime? CourseStartDate { get; set; }

    [DataMember]
    public string ProviderName { get; set; }

    [DataMember]
    public string? ExternalStartMomentId { get; set; }

    [DataMember]
    public bool IsComplete { get; set; }
    
    [DataMember]
    public string LearningMethod { get; set; }

    [DataMember]
    public DateTime SubmittedAt { get; set; }

    [DataMember]
    public IEnumerable<EvaluationQuestionDto> Questions { get; set; }
}
