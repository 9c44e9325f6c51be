/*
 * Portfolio-product link as returned: the product reference, the portfolio it belongs to, and a
 * provider id that may be null.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace CaldaNor.Sdk.ProviderApi.v1.PortfolioProducts
{
    public class PortfolioProductDto : BaseEntityDto
    {
        [JsonProperty]
        public string ProductReference { get; set; }
        [JsonProperty]
        public Guid? ProviderId { get; set; }
        [JsonProperty]
        public Guid PortfolioId { get; set; }
    }
}
