/*
 * Update body linking a product reference to a portfolio; an absent PortfolioId deserializes to
 * its default value, not null.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace CaldaNor.Sdk.ProviderApi.v1.PortfolioProducts
{
    public class PatchPortfolioProductDto
    {
        [JsonProperty]
        public Guid PortfolioId { get; set; }
        [JsonProperty]
        public string ProductReference { get; set; }
    }
}
