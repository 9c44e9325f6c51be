/*
 * Create body for a portfolio-product link; ProviderId is nullable, so it may be left out of the
 * request.
 */
using Newtonsoft.Json;
using System;

namespace CaldaNor.Sdk.ProviderApi.v1.PortfolioProducts
{
    public class PostPortfolioProductDto : BaseEntityDto
    {
        [JsonProperty]
        public string ProductReference { get; set; }
        [JsonProperty]
        public Guid PortfolioId { get; set; }
        [JsonProperty]
        public Guid? ProviderId { get; set; }
    }
}
