/*
 * Points to another resource by URL and GUID, serialized through data contract attributes, with
 * reference tracking turned off.
 */
using System;
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.ProviderApi.v1.Courses
{
    [DataContract(IsReference = false)]
    public class ReferenceDto
    {
        [DataMember]
        public string Url { get; set; }

        [DataMember]
        public Guid Id { get; set; }
    }
}
