/*
 * Row shape for holding lists: the base list fields plus the holding name.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace CaldaNor.Sdk.ProviderApi.v1.Holdings
{
    public class HoldingListDto : BaseEntityListDto
    {
        [JsonProperty]
        public string Name { get; set; }
    }
}
