/*
 * Marks a property to be indexed with the analyzer named partialMatchAnalyzer, which the
 * parameterless constructor passes to its base attribute.
 */
using Microsoft.Azure.Search;

namespace CaldaNor.Sdk.CaldaNorApiClient.Models.Indexables.Attributes
{
    public class PartialWordMatchIndexAnalyzerAttribute : IndexAnalyzerAttribute
    {
        /// <summary>
        /// property should be partial word indexed
        /// </summary>
        public const string PartialWordMatchIndexAnalyzerName = "partialMatchAnalyzer";

        public PartialWordMatchIndexAnalyzerAttribute() : base(PartialWordMatchIndexAnalyzerName) { }
    }
}
