/*
 * Is the list form of an import. It has the same counters and line collection as the full import,
 * but no portfolio id.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.AccountApi.v1.AssortedProductImports
{
    public class AssortedProductImportListDto : BaseEntityListDto
    {
        [DataMember] public Guid AccountId { get; set; }

        [DataMember] public Guid AssortmentId { get; set; }

        [DataMember] public bool Finished { get; set; }

        [DataMember] public int Succeeded { get; set; }

        [DataMember] public int Failed { get; set; }

        [DataMember] public int Unprocessed { get; set; }

        [DataMember] public ICollection<AssortedProductImportLineDto> AssortedProductImportLines { get; set; }
    }
}
