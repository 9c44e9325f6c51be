/*
 * A course segment with its id, code and display text, holding its sub-segments as a nested
 * sequence, which forms a two-level hierarchy under the course.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v1.Courses
{
    [Serializable]
    public class CourseSegmentDto
    {
        [JsonProperty]
        public Guid Id { get; set; }

        [JsonProperty]
        public string Value { get; set; }

        [JsonProperty]
        public string DisplayValue { get; set; }

        [JsonProperty]
        public IEnumerable<CourseSubSegmentDto> SubSegments { get; set; }
    }
}
