/*
 * Search response holding a total Count as a long, facet buckets by name, and the list of wrapped
 * hits.
 */
using System.Collections.Generic;

namespace CaldaNor.Sdk.CaldaNorApiClient.Models
{
    public class SearchResultDto<T>
    {
        public long Count { get; set; }

        public FacetResults Facets { get; set; }

        public IList<ResultDto<T>> Results { get; set; }
    }
}
