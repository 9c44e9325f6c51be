/*
 * Groups a learning method's start moments, each carrying its own invoice items and modules.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace CaldaNor.Sdk.ProviderApi.v1.Courses
{
    [Serializable]
    public class PlanningDto : BaseDocumentDto
    {
        [JsonProperty]
        public IEnumerable<StartMomentDto> StartMoments { get; set; }
    }
}
