/*
 * Carries one evaluation question with its text, its answer type as a plain string, and the
 * answers attached to it as EvaluationAnswerDto items.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.ProviderApi.v1.Evaluations
{
    public class EvaluationQuestionDto
    {
        [DataMember]
        public Guid Id { get; set; }

        [DataMember]
        public string QuestionText { get; set; }

        [DataMember]
        public string AnswerType  { get; set; }

        /// <summary>
        /// Left null, not empty, when the input has no answers.
        /// </summary>
        [DataMember]
        public IEnumerable<EvaluationAnswerDto> Answers  { get; set; }
    }
}
