/*
 * One evaluation question with its text, an answer type string and the answers given to it.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v1.Evaluations;

public class PostEvaluationQuestionDto
{
    [JsonProperty]
    public string QuestionText { get; set; }

    [JsonProperty]
    public string AnswerType { get; set; }

    [JsonProperty]
    public IEnumerable<PostEvaluationAnswerDto> Answers { get; set; }
}
