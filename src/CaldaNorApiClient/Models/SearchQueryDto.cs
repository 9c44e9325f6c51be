/*
 * Carries search parameters as plain fields. Top and Skip are ints that default to 0, and the
 * string and array members default to null, so callers set only what they need.
 */
namespace CaldaNor.Sdk.CaldaNorApiClient.Models
{
    public class SearchQueryDto
    {
        public string Search { get; set; }

        public string[] SearchFields { get; set; }

        public string ScoringProfile { get; set; }

        public string SearchMode { get; set; }

        public int Top { get; set; }

        public int Skip { get; set; }

        public string[] OrderBy { get; set; }

        public string[] Facets { get; set; }

        public string Filter { get; set; }

        public string[] Select { get; set; }
    }
}
