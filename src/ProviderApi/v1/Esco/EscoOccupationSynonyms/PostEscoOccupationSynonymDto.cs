/*
 * Create payload for an occupation synonym, on the base entity type, with the occupation id and
 * the name.
 */
using System;
using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v1.Esco.EscoOccupationSynonyms
{
    public class PostEscoOccupationSynonymDto : BaseEntityDto
    {
        [JsonProperty(Order = 2)]
        public Guid EscoOccupationId { get; set; }

        [JsonProperty(Order = 3)]
        public string Name { get; set; }
    }
}
