/*
 * Marks how a property's facet is shown, either as single values or as a range together with a
 * range string.
 */
using System;

namespace CaldaNor.Sdk.Attributes
{
    /// <summary>
    /// Allowed only on properties, and at most once on each.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class FacetDisplayValueAttribute : Attribute
    {
        #region Properties
        public FacetType FacetTypeValue { get; private set; }
        /// <summary>
        /// Empty, not null, unless the two-argument constructor supplies a value.
        /// </summary>
        public string RangeValue { get; private set; } = string.Empty;
        #endregion

        #region Constructors
        /// <summary>
        /// Leaves FacetTypeValue at its default, Value, the first enum member.
        /// </summary>
        public FacetDisplayValueAttribute()
        {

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
        #endregion

        #region Enums
        public enum FacetType
        {
            Value,
            Range
        }
        #endregion
    }
}
