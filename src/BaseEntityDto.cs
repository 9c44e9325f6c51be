using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using CaldaNor.Sdk.Attributes;
using Newtonsoft.Json;

namespace CaldaNor.Sdk
{
    /// <summary>
    /// Defines the base interface for all EduMSV2 data transfer objects/models
    /// </summary>
    [DataContract(IsReference = false)]
    public class BaseEntityDto
    {
        /// <summary>
        /// Unique public external identifier
        /// </summary>
        [Key]
        [DataMember(Order = 1)]
        [JsonIgnoreOptional]
        public Guid Id { get; set; }

        /// <summary>
        /// Creation data/time in UTC
        /// </summary>
        public DateTime UtcDateCreated { get; set; }

        /// <summary>
        /// Last modified data/time in UTC
        /// </summary>
        public DateTime UtcDateModified { get; set; }
    }
}
