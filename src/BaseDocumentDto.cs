/*
 * Abstract JSON document base: Order -10000 puts Id first, and both timestamps carry [JsonIgnore],
 * so Newtonsoft leaves them out unless a subclass redeclares them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using CaldaNor.Sdk.Attributes;

namespace CaldaNor.Sdk
{
    [Serializable]
    public abstract class BaseDocumentDto
    {
        [JsonProperty(Order = -10000)]
        [JsonIgnoreOptional]
        public Guid Id { get; set; }

        [JsonProperty(Order = 10000)]
        [JsonIgnore]
        public DateTime UtcDateCreated { get; set; }

        [JsonProperty(Order = 10000)]
        [JsonIgnore]
        public DateTime UtcDateModified { get; set; }
    }
}
