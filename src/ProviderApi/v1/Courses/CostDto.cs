/*
 * Groups the cost details of a course, where each detail covers its own period and currency.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v1.Courses
{
    [Serializable]
    public class CostDto : BaseDocumentDto
    {
        [JsonProperty]
        public IEnumerable<CostDetailDto> Details { get; set; }
    }
}
