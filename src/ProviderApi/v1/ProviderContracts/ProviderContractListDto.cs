/*
 * List row for provider contracts; it matches ProviderContractDto except that ProviderId is a Guid
 * here instead of a string.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace CaldaNor.Sdk.ProviderApi.v1.ProviderContracts
{
    [Serializable]
    public class ProviderContractListDto : BaseEntityListDto
    {
        [JsonProperty]
        public Guid ProviderId { get; set; }
        [JsonProperty]
        public string AccountReference { get; set; }
        [JsonProperty]
        public string ContentType { get; set; }
        [JsonProperty]
        public string ExpiryDate { get; set; }
    }
}
