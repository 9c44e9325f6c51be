/*
 * Update payload for a skill synonym, holding the skill id and the name with no base type.
 */
using System;
using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v1.Esco.EscoSkillSynonyms
{
    public class PatchEscoSkillSynonymDto
    {
        [JsonProperty(Order = 2)]
        public Guid EscoSkillId { get; set; }

        [JsonProperty(Order = 3)]
        public string Name { get; set; }
    }
}
