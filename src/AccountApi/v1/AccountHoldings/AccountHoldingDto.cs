/*
 * Account holding record that adds only a name to the base entity fields.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.AccountApi.v1.AccountHoldings
{
    public class AccountHoldingDto : BaseEntityDto
    {
        [JsonProperty()]
        public string? Name { get; set; }
    }
}
