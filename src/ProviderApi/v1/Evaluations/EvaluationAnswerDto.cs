/*
 * Carries one evaluation answer: an id, a free-text value, and an optional numeric value that
 * stays null when not supplied.
 */
using System;
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.ProviderApi.v1.Evaluations
{
    public class EvaluationAnswerDto
    {
        [DataMember]
        public Guid Id { get; set; }

        [DataMember]
        public string AnswerText { get; set; }

        [DataMember]
        public decimal? AnswerNumeric { get; set; }
    }
}
