/*
 * Request bodies for patching and creating start moments in the v2 provider API. Both carry the
 * writable fields of StartMomentDto but leave out CourseId and the DisplayValue fields.
 * PatchStartMomentDto has no base class and so no Id, while PostStartMomentDto inherits
 * BaseDocumentDto and with it an Id and the ignored timestamps.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using CaldaNor.Sdk.ProviderApi.v1.Courses;
using CaldaNor.Sdk.ProviderApi.v2.Courses;

namespace CaldaNor.Sdk.ProviderApi.v2.StartMoments
{
    [Serializable]
    public class PatchStartMomentDto
    {
        /// <summary>
        /// Apart from Inactive, every member starts null when the object is built in code.
        /// </summary>
        [JsonProperty]
        public string ExternalId { get; set; }

        [JsonProperty]
        public string Type { get; set; }

        [JsonProperty]
        public string City { get; set; }

        [JsonProperty]
        public string StreetName { get; set; }

        [JsonProperty]
        public string HouseNumber { get; set; }

        [JsonProperty]
        public string Postcode { get; set; }

        [JsonProperty]
        public string ContactSessions { get; set; }

        [JsonProperty]
        public string DayOfWeek { get; set; }

        [JsonProperty]
        public StartDateDto StartDate { get; set; }

        [JsonProperty]
        public string CutOffDate { get; set; }

        [JsonProperty]
        public bool? StartGuaranteed { get; set; }

        [JsonProperty]
        public string MinParticipants { get; set; }

        [JsonProperty]
        public string MaxParticipants { get; set; }

        [JsonProperty]
        public IEnumerable<InvoiceItemDto> InvoiceItems { get; set; }

        [JsonProperty]
        public IEnumerable<ModuleDto> Modules { get; set; }

        /// <summary>
        /// Starts as false, so a patch object holds a value for Inactive unless it is set to null
        /// explicitly.
        /// </summary>
        [JsonProperty]
        public bool? Inactive { get; set; } = false;
    }

    [Serializable]
    public class PostStartMomentDto : BaseDocumentDto
    {
        /// <summary>
        /// Same field set as PatchStartMomentDto; the Id comes from BaseDocumentDto with Order
        /// -10000.
        /// </summary>
        [JsonProperty]
        public string ExternalId { get; set; }

        [JsonProperty]
        public string Type { get; set; }

        [JsonProperty]
        public string City { get; set; }

        [JsonProperty]
        public string StreetName { get; set; }

        [JsonProperty]
        public string HouseNumber { get; set; }

        [JsonProperty]
        public string Postcode { get; set; }

        [JsonProperty]
        public string ContactSessions { get; set; }

        [JsonProperty]
        public string DayOfWeek { get; set; }
        
        [JsonProperty]
        public StartDateDto StartDate { get; set; }

        [JsonProperty]
        public string CutOffDate { get; set; }

        [JsonProperty]
        public bool? StartGuaranteed { get; set; }

        [JsonProperty]
        public string MinParticipants { get; set; }

        [JsonProperty]
        public string MaxParticipants { get; set; }

        [JsonProperty]
        public IEnumerable<InvoiceItemDto> InvoiceItems { get; set; }

        [JsonProperty]
        public IEnumerable<ModuleDto> Modules { get; set; }

        /// <summary>
        /// As in the patch type, Inactive starts as false rather than null.
        /// </summary>
        [JsonProperty]
        public bool? Inactive { get; set; } = false;
    }
}
