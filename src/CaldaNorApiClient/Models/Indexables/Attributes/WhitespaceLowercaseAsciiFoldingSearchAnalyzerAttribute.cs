using Microsoft.Azure.Search;

namespace CaldaNor.Sdk.CaldaNorApiClient.Models.Indexables.Attributes
{
    /// <summary>
    /// Applied to query text only, while indexed text goes through the field's index analyzer. The
    /// two must produce compatible tokens for matches to occur.
    /// </summary>
    public class WhitespaceLowercaseAsciiFoldingSearchAnalyzerAttribute : SearchAnalyzerAttribute
    {
        /// <summary>
        /// A search analyzer where characters are ascii folded (e.g. é to e) and the entire query is searched as one big token
        /// e.g: if we have the search term employee:name
        /// this term is searched for employee:name as a whole token
        /// </summary>
        public const string WhitespaceLowercaseAsciiFoldingSearchAnalyzerName = "whitespaceLowercaseAsciiFoldingSearchAnalyzer";

        public WhitespaceLowercaseAsciiFoldingSearchAnalyzerAttribute() : base(WhitespaceLowercaseAsciiFoldingSearchAnalyzerName) { }
    }
}
