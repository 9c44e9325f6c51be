/*
 * Records one line of an import: the import it belongs to, its line number, the product and
 * provider identifiers read from it, and an error description.
 */
using System;
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.AccountApi.v1.AssortedProductImports
{
    public class AssortedProductImportLineDto : BaseEntityDto
    {
        [DataMember] public Guid AssortedProductImportId { get; set; }
        [DataMember] public int LineNumber { get; set; }
        [DataMember] public string ProductExternalId { get; set; }
        [DataMember] public string ProductReference { get; set; }
        [DataMember] public string ProviderReference { get; set; }
        [DataMember] public string ErrorDescription { get; set; }
    }
}
