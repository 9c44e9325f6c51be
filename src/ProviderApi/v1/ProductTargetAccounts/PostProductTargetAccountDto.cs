/*
 * Create body pairing a product reference with an account reference, both plain strings.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace CaldaNor.Sdk.ProviderApi.v1.ProductTargetAccounts
{
    public class PostProductTargetAccountDto : BaseEntityDto
    {


        [JsonProperty]
        public string ProductReference { get; set; }

        [JsonProperty]
        public string AccountReference { get; set; }

    }
}
