/*
 * Holds the added, modified and removed counts for one assortment, keyed by a Guid, with every
 * value set through the constructor.
 */
using System;

namespace CaldaNor.Sdk.AccountApi.v1.AssortedProductsStatistics
{
    using System.Runtime.Serialization;

    public class AssortedProductStatisticDto : BaseEntityDto
    {
        [DataMember]
        public Guid AssortmentId { get; set; }

        [DataMember]
        public int Added { get; set; }

        [DataMember]
        public int Modified { get; set; }

        [DataMember]
        public int Removed { get; set; }

        /// <summary>
        /// Declaring this constructor removes the parameterless one, so callers must supply all
        /// four values.
        /// </summary>
        public AssortedProductStatisticDto(Guid assortmentId, int added, int modified, int removed)
        {
            AssortmentId = assortmentId;
            Added = added;
            Modified = modified;
            Removed = removed;
        }
    }
}
