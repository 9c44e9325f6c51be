/*
 * Holds one career row for list results, limited to references and dates, without names, email
 * addresses or timestamps.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.FulfillmentApi.v1.EducationalCareers
{
    public class EducationalCareerListDto : BaseEntityListDto
    {
        [JsonProperty]
        public string AccountReference { get; set; }

        [JsonProperty]
        public string PrincipalId { get; set; }

        [JsonProperty]
        public string StartDate { get; set; }

        [JsonProperty]
        public string EndDate { get; set; }
    }
}
