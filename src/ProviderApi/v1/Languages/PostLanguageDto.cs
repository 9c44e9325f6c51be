/*
 * Create body for a language, with the same members and JsonProperty order as LanguageDto,
 * including the creation and modification dates as plain strings.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace CaldaNor.Sdk.ProviderApi.v1.Languages
{
    public class PostLanguageDto : BaseEntityDto
    {
        [JsonProperty(Order = 2)]
        public string Name { get; set; }

        [JsonProperty(Order = 3)]
        public string DisplayName { get; set; }

        [JsonProperty(Order = 4)]
        public string Code { get; set; }

        [JsonProperty(Order = 5)]
        public string DateCreated { get; set; }

        [JsonProperty(Order = 6)]
        public string DateModified { get; set; }
    }
}
