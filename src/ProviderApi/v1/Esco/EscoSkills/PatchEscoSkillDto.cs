/*
 * Update payload for a skill, holding the key, name, description and nullable parent id, with no
 * base type and so no inherited members.
 */
using System;
using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v1.Esco.EscoSkills
{
    public class PatchEscoSkillDto
    {
        [JsonProperty(Order = 2)]
        public string Key { get; set; }

        [JsonProperty(Order = 3)]
        public string Name { get; set; }

        [JsonProperty(Order = 4)]
        public string Description { get; set; }

        [JsonProperty(Order = 5)]
        public Guid? ParentEscoSkillId { get; set; }
    }
}
