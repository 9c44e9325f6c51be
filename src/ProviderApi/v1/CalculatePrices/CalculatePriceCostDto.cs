/*
 * Wraps the list of cost periods that a price calculation result carries under its Cost member.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace CaldaNor.Sdk.ProviderApi.v1.CalculatePrices
{
    public class CalculatePriceCostDto
    {
        public IEnumerable<CalculatePriceCostDetailDto> Details { get; set; }
    }
}
