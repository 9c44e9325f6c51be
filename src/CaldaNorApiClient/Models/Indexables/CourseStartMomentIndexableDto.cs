/*
 * Flat data shape for one start moment of a course, keyed by its own Id with separate
 * StartMomentId and CourseId references. It has no logic; unset dates stay null.
 */
using System;

namespace CaldaNor.Sdk.CaldaNorApiClient.Models.Indexables
{
    public class CourseStartMomentIndexableDto
    {
        public String Id { get; set; }
        public String StartMomentId { get; set; }
        public String CourseId { get; set; }
        public String ProviderId { get; set; }
        public String ExternalId { get; set; }
        public String Type { get; set; }
        public String TypeDisplayValue { get; set; }
        public String City { get; set; }
        public String StreetName { get; set; }
        public String HouseNumber { get; set; }
        public String Postcode { get; set; }
        public Boolean? StartGuaranteed { get; set; }
        public double? MinParticipants { get; set; }
        public double? MaxParticipants { get; set; }
        public DateTimeOffset? FullDate { get; set; }
        public DateTimeOffset? CutOffDate { get; set; }
        /// <summary>
        /// Non-nullable, so an unset TotalEvents reads 0 and an unset Inactive reads false, which
        /// can't be told from given values.
        /// </summary>
        public int TotalEvents { get; set; }
        public Boolean Inactive { get; set; }
        public DateTimeOffset? ModifiedDate { get; set; }
        public DateTimeOffset? DateIndexUpdated { get; set; }
    }
}
