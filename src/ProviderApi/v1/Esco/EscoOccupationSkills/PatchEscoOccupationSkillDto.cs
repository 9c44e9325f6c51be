/*
 * Update payload for an occupation-skill link holding both ids and the required flag, with no base
 * type and so no inherited members.
 */
using System;
using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v1.Esco.EscoOccupationSkills
{
    public class PatchEscoOccupationSkillDto
    {
        [JsonProperty(Order = 2)]
        public Guid EscoOccupationId { get; set; }

        [JsonProperty(Order = 3)]
        public Guid EscoSkillId { get; set; }

        [JsonProperty(Order = 4)]
        public bool Required { get; set; }
    }
}
