/*
 * Request body for recording consents. The consents are plain bools, so each one is always sent
 * and an unset one goes out as false.
 */
using Newtonsoft.Json;
using System;

namespace CaldaNor.Sdk.FulfillmentApi.v1.EducationalFulfillmentConsents
{
    public class PostEducationalFulfillmentConsentsDto : BaseEntityDto
    {
        [JsonProperty]
        public Guid EducationalFulfillmentId { get; set; }

        [JsonProperty]
        public bool CompletionAtRiskConsent { get; set; }

        [JsonProperty]
        public bool DiplomaConsent { get; set; }

        [JsonProperty]
        public bool PassedExamConsent { get; set; }

        [JsonProperty]
        public bool ProgressPercentageConsent { get; set; }
    }
}
