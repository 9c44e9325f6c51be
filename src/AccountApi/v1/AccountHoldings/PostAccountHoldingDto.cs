using Newtonsoft.Json;

namespace CaldaNor.Sdk.AccountApi.v1.AccountHoldings
{
    /// <summary>
    /// Creation body for an account holding that adds only a name to the base fields.
    /// </summary>
    public class PostAccountHoldingDto : BaseEntityDto
    {
        [JsonProperty()]
        public string? Name { get; set; }
    }
}
