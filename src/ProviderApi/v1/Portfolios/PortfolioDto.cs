/*
 * Portfolio as returned: base entity fields, a name, and creation and modification dates held as
 * unparsed strings.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace CaldaNor.Sdk.ProviderApi.v1.Portfolios
{
    public class PortfolioDto : BaseEntityDto
    {
        [JsonProperty]
        public string Name { get; set; }
        [JsonProperty]
        public string DateCreated { get; set; }
        [JsonProperty]
        public string DateModified { get; set; }
    }
}
