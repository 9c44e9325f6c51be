/*
 * Request body for creating a region. Order values 2 to 6 write Name through DateModified in that
 * sequence. Both dates travel as plain strings, not DateTime.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v1.Regions
{
    public class PostRegionDto : BaseEntityDto
    {
        [JsonProperty(Order = 2)]
        public string Name { get; set; }

        [JsonProperty(Order = 3)]
        public string Abbreviation { get; set; }

        [JsonProperty(Order = 4)]
        public string CountryCode { get; set; }

        [JsonProperty(Order = 5)]
        public string DateCreated { get; set; }

        [JsonProperty(Order = 6)]
        public string DateModified { get; set; }
    }
}
