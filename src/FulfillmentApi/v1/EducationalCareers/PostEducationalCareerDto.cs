/*
 * Request body for creating a career. It has the detail DTO's fields without DateCreated and
 * DateModified, and the dates stay plain strings.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.FulfillmentApi.v1.EducationalCareers
{
    public class PostEducationalCareerDto : BaseEntityDto
    {
        [JsonProperty]
        public string AccountReference { get; set; }

        [JsonProperty]
        public string PrincipalId { get; set; }

        [JsonProperty]
        public string StartDate { get; set; }

        [JsonProperty]
        public string EndDate { get; set; }

        [JsonProperty]
        public string FirstName { get; set; }

        [JsonProperty]
        public string MiddleName { get; set; }

        [JsonProperty]
        public string LastName { get; set; }

        [JsonProperty]
        public string PersonalEmailAddress { get; set; }

        [JsonProperty]
        public string BusinessEmailAddress { get; set; }
    }
}
