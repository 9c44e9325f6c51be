/*
 * Create body for a provider contract. File carries the document content as a string, described by
 * ContentType, and ExpiryDate is an unparsed string.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace CaldaNor.Sdk.ProviderApi.v1.ProviderContracts
{
    public class PostProviderContractDto : BaseEntityDto
    {
        [JsonProperty]
        public string ProviderId { get; set; }
        [JsonProperty]
        public string AccountReference { get; set; }
        [JsonProperty]
        public string File { get; set; }
        [JsonProperty]
        public string ContentType { get; set; }
        [JsonProperty]
        public string ExpiryDate { get; set; }
    }
}
