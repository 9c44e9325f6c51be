/*
 * One answer to an evaluation question, given as text, as a nullable number, or as both.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v1.Evaluations;

public class PostEvaluationAnswerDto
{
    [JsonProperty]
    public string AnswerText { get; set; }

    [JsonProperty]
    public decimal? AnswerNumeric { get; set; }
}
