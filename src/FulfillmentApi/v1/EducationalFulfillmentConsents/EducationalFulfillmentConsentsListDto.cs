/*
 * Holds one consent row for list results. Here the consents are typed as strings, not bools, so
 * they arrive as text.
 */
using Newtonsoft.Json;
using System;

namespace CaldaNor.Sdk.FulfillmentApi.v1.EducationalFulfillmentConsents
{
    public class EducationalFulfillmentConsentsListDto : BaseEntityListDto
    {
        [JsonProperty]
        public Guid EducationalFulfillmentId { get; set; }

        [JsonProperty]
        public string CompletionAtRiskConsent { get; set; }

        [JsonProperty]
        public string DiplomaConsent { get; set; }

        [JsonProperty]
        public string PassedExamConsent { get; set; }

        [JsonProperty]
        public string ProgressPercentageConsent { get; set; }

        [JsonProperty]
        public DateTime DateCreated { get; set; }
    }
}
