/*
 * Names several products by reference for removal from one account and assortment. The ids are
 * strings, and no serialization attributes are set.
 */
using System.Collections.Generic;

namespace CaldaNor.Sdk.AccountApi.v1.AssortedProducts
{
    public class DeleteAssortedProductDto
    {
        public string AccountId { get; set; }
        public string AssortmentId { get; set; }
        public IEnumerable<string> ProductReferences { get; set; }
    }
}
