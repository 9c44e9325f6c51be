/*
 * Wraps one hit: the Document, an optional Score, and Highlights mapping string keys to lists of
 * strings.
 */
using System.Collections.Generic;

namespace CaldaNor.Sdk.CaldaNorApiClient.Models
{
    public class ResultDto<T>
    {
        public double? Score { get; set; }
        public IDictionary<string, IList<string>> Highlights { get; set; }
        public T Document { get; set; }
    }
}
