/*
 * List row for a portfolio, adding a count of its products to the full record's fields.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace CaldaNor.Sdk.ProviderApi.v1.Portfolios
{
    [Serializable]
    public class PortfolioListDto : BaseEntityListDto
    {
        [JsonProperty]
        public string Name { get; set; }
        /// <summary>
        /// Non-nullable int, so it reads 0 when the input omits it.
        /// </summary>
        [JsonProperty]
        public int ProductsInPortfolio { get; set; }
        [JsonProperty]
        public string DateCreated { get; set; }
        [JsonProperty]
        public string DateModified { get; set; }
    }
}
