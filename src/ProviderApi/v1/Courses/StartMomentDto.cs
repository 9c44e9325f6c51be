/*
 * One scheduled start of a course: its ids and type, street address, contact sessions, weekday,
 * start date, cut-off date, participant limits, the invoice items that price it and the modules it
 * consists of. The cut-off date and the participant limits are held as strings, so no date or
 * number check happens when they are deserialized.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace CaldaNor.Sdk.ProviderApi.v1.Courses
{
    [Serializable]
    public class StartMomentDto : BaseDocumentDto
    {
        [JsonProperty]
        public Guid Id { get; set; }

        [JsonProperty]
        public string ExternalId { get; set; }

        [JsonProperty]
        public string Type { get; set; }

        [JsonProperty]
        public string TypeDisplayValue { get; set; }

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
        public string DayOfWeekDisplayValue { get; set; }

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

        /// <summary>
        /// Invoice items priced for this start moment; each item's Quantity defaults to 1 when
        /// omitted.
        /// </summary>
        [JsonProperty]
        public IEnumerable<InvoiceItemDto> InvoiceItems { get; set; }

        [JsonProperty]
        public IEnumerable<ModuleDto> Modules { get; set; }

        /// <summary>
        /// Defaults to false when the JSON omits it; an explicit null still overrides that default.
        /// </summary>
        [JsonProperty]
        public bool? Inactive { get; set; } = false;
    }
}
