/*
 * Holds one email type role row for list results, with the same fields as EmailTypeRoleDto on
 * BaseEntityListDto.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.EmailAdapter.v1.EmailTypeRoles
{
    public class EmailTypeRoleListDto : BaseEntityListDto
    {
        [JsonProperty]
        public string EmailType { get; set; }

        [JsonProperty]
        public string EmailTypeDisplayValue { get; set; }

        [JsonProperty]
        public string Role { get; set; }
    }
}
