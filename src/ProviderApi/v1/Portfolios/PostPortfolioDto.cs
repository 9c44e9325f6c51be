/*
 * Create body for a portfolio, carrying only its name beyond the base fields.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace CaldaNor.Sdk.ProviderApi.v1.Portfolios
{
    public class PostPortfolioDto : BaseEntityDto
    {
        [JsonProperty]
        public string Name { get; set; }
    }
}
