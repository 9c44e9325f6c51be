/*
 * Request body for changing a provider's OleType entry; it has no base class, and ProviderId is
 * carried as a string rather than a Guid.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v1.ProviderOleTypes
{
    /// <summary>
    /// Used by (from-)REST-(to-)DB CRUD.
    /// </summary>
    public class PatchProviderOleTypeDto
    {
        [JsonProperty]
        public string ProviderId { get; set; }

        [JsonProperty]
        public string BaseUrl { get; set; }

        [JsonProperty]
        public bool HasSso { get; set; }

        [JsonProperty]
        public string OleType { get; set; }
    }
}
