/*
 * Groups the list entries of one assortment under Guid keys for it and its account; unlike its
 * neighbours, it has no base class.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.AccountApi.v1.AssortmentSources
{
    public class AssortmentSourcesByAssortmentDto
    {
        [DataMember]
        public Guid AssortmentId { get; set; }

        [DataMember]
        public Guid AccountId { get; set; }

        /// <summary>
        /// Null until a caller assigns a list.
        /// </summary>
        [DataMember]
        public List<AssortmentSourceListDto> AssortmentSources { get; set; }
    }
}
