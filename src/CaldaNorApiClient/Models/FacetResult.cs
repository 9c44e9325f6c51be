/*
 * One facet bucket: a match Count, bounds and value typed as object so any JSON scalar fits, and
 * the attribute's facet type.
 */
using CaldaNor.Sdk.Attributes;

namespace CaldaNor.Sdk.CaldaNorApiClient.Models
{
    public class FacetResult
    {
        public int Count { get; set; }
        public object From { get; set; }
        public object Value { get; set; }
        public object To { get; set; }
        public FacetDisplayValueAttribute.FacetType Type { get; set; }
    }
}
