/*
 * Holds one link between an email type, its display value and a role, on top of BaseEntityDto.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.EmailAdapter.v1.EmailTypeRoles
{
    public class EmailTypeRoleDto : BaseEntityDto
    {
        [JsonProperty]
        public string EmailType { get; set; }

        [JsonProperty]
        public string EmailTypeDisplayValue { get; set; }

        [JsonProperty]
        public string Role { get; set; }
    }
}
