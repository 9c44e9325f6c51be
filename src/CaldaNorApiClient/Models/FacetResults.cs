/*
 * A dictionary keyed by facet name, each entry holding a list of FacetResult buckets. It adds no
 * members.
 */
using System.Collections.Generic;

namespace CaldaNor.Sdk.CaldaNorApiClient.Models
{
    public class FacetResults : Dictionary<string, IList<FacetResult>>
    {
    }
}
