using Microsoft.Azure.Search;

namespace CaldaNor.Sdk.CaldaNorApiClient.Models.Indexables.Attributes
{
    /// <summary>
    /// Only the constant's value reaches the index definition, and it must equal the name of an
    /// analyzer declared on the index.
    /// </summary>
    public class WhitespaceLowercaseOneGramPartialMatchIndexAnalyzerAttribute : IndexAnalyzerAttribute
    {
        /// <summary>
        /// the whitespace Lowercase with one gram, with partial word matching, used for diacitic characters
        /// </summary>
        public const string WhitespaceLowercaseTwoGramPartialMatchIndexAnalyzerName = "whitespaceLowercaseOneGramPartialMatchIndexAnalyzer";

        public WhitespaceLowercaseOneGramPartialMatchIndexAnalyzerAttribute() : base(WhitespaceLowercaseTwoGramPartialMatchIndexAnalyzerName) { }
    }
}
