/*
 * Marks a property to be searched with the analyzer named asciiFoldingAnalyzer, which the
 * constructor passes to its base attribute.
 */
using Microsoft.Azure.Search;

namespace CaldaNor.Sdk.CaldaNorApiClient.Models.Indexables.Attributes
{
    public class AsciiFoldingSearchAnalyzerAttribute : SearchAnalyzerAttribute
    {
        public const string AsciiFoldingSearchAnalyzerName = "asciiFoldingAnalyzer";

        public AsciiFoldingSearchAnalyzerAttribute() : base(AsciiFoldingSearchAnalyzerName) { }
    }
}
