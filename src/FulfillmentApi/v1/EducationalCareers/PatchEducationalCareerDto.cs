/*
 * PATCH body for a career that carries only the two date strings and no base entity fields.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.FulfillmentApi.v1.EducationalCareers
{
    public class PatchEducationalCareerDto
    {
        [JsonProperty]
        public string StartDate { get; set; }

        [JsonProperty]
        public string EndDate { get; set; }
    }
}
