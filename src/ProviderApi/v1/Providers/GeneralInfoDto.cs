/*
 * Address and registration details nested inside PatchProviderDto, PostProviderDto and
 * ProviderDto; Number is an int, so it reads as 0 when the JSON leaves it out, and any suffix goes
 * in NumberAdditive.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v1.Providers
{
    public class GeneralInfoDto
    {
        [JsonProperty]
        public string KvkNumber { get; set; }

        [JsonProperty]
        public string VatNumber { get; set; }

        [JsonProperty]
        public string Street { get; set; }

        [JsonProperty]
        public int Number { get; set; }

        [JsonProperty]
        public string NumberAdditive { get; set; }

        [JsonProperty]
        public string PostalCode { get; set; }

        [JsonProperty]
        public string City { get; set; }

        [JsonProperty]
        public string CountryCode { get; set; }
    }
}
