/*
 * Holds one subscription cancellation row for list results, with the same three fields as the
 * detail DTO but based on BaseEntityListDto.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.EmailAdapter.v1.EmailSubscriptionCancellations
{
    public class EmailSubscriptionCancellationListDto : BaseEntityListDto
    {
        [JsonProperty]
        public string EmailType { get; set; }

        [JsonProperty]
        public string EmailTypeDisplayValue { get; set; }

        [JsonProperty]
        public string AspNetUserReference { get; set; }
    }
}
