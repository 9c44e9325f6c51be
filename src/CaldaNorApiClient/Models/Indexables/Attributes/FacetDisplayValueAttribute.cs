/*
 * Property-only attribute that records whether a facet is shown as a single value or as a range.
 * It also holds a range string that only the two-argument constructor sets.
 */
using System;

namespace CaldaNor.Sdk.CaldaNorApiClient.Models.Indexables.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]  // Apply this attribute only to properties
    public class FacetDisplayValueAttribute : Attribute
    {
        public FacetType FacetTypeValue { get; private set; }
        /// <summary>
        /// This stays empty, not null, unless a caller passes null to the two-argument constructor.
        /// </summary>
        public string RangeValue { get; private set; } = string.Empty;

        public FacetDisplayValueAttribute()
        {
            // Default to Value type if not specified
            FacetTypeValue = FacetType.Value;
        }

        public FacetDisplayValueAttribute(FacetType facetTypeValue)
        {
            FacetTypeValue = facetTypeValue;
        }

        public FacetDisplayValueAttribute(FacetType facetTypeValue, string rangeValue)
        {
            FacetTypeValue = facetTypeValue;
            RangeValue = rangeValue;
        }

        public enum FacetType
        {
            Value,
            Range
        }
    }
}
