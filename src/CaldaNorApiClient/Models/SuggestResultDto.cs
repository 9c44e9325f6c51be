/*
 * Suggest response holding a nullable Coverage and the list of ResultDto hits.
 */
using System.Collections.Generic;

namespace CaldaNor.Sdk.CaldaNorApiClient.Models
{
    public class SuggestResultDto<T>
    {
        public double? Coverage { get; set; }

        public IList<ResultDto<T>> Results { get; set; }
    }
}
