/*
 * Slim list-item form of a start moment: the inherited Id plus CourseId and ExternalId.
 */
using System;
using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v2.StartMoments
{
    [Serializable]
    public class StartMomentListDto : BaseDocumentListDto
    {
        [JsonProperty]
        public Guid CourseId { get; set; }

        [JsonProperty]
        public string ExternalId { get; set; }
    }
}
