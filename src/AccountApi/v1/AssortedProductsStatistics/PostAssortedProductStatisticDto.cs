/*
 * Request body carrying assortment Guids; AssortmentIds stays null unless a caller assigns it.
 */
using System;
using System.Collections.Generic;
using CaldaNor.Sdk.Attributes;

namespace CaldaNor.Sdk.AccountApi.v1.AssortedProductsStatistics
{
    using System.Runtime.Serialization;

    public class PostAssortedProductStatisticDto : BaseEntityDto
    {
        [DataMember]
        public IEnumerable<Guid> AssortmentIds { get; set; }
    }
}
