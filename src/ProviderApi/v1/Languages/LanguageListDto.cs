/*
 * List row for a language. It drops the dates and puts Code before Name and DisplayName, unlike
 * LanguageDto.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace CaldaNor.Sdk.ProviderApi.v1.Languages
{
    public class LanguageListDto: BaseEntityListDto
    {
        [JsonProperty(Order = 2)]
        public string Code { get; set; }

        [JsonProperty(Order = 3)]
        public string Name { get; set; }

        [JsonProperty(Order = 4)]
        public string DisplayName { get; set; }
    }
}
