/*
 * Update body for a language that carries only Name and DisplayName; Code and the dates have no
 * member here.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace CaldaNor.Sdk.ProviderApi.v1.Languages
{
    public class PatchLanguageDto
    {
        [JsonProperty]
        public string Name { get; set; }

        [JsonProperty]
        public string DisplayName { get; set; }
    }
}
