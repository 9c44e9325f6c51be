using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.Collections
{
    /// <summary>
    /// Items, Links and Metadata start null, so readers must handle a missing collection.
    /// </summary>
    [DataContract(IsReference = false)]
    public class CollectionDto<TBaseDto>
    {
        [DataMember]
        public IEnumerable<TBaseDto> Items { get; set; }

        [DataMember]
        public IEnumerable<LinksDto> Links { get; set; }

        [DataMember]
        public MetaDataDto Metadata { get; set; }
    }

    [DataContract(IsReference = false)]
    public class LinksDto
    {
        /// <summary>
        /// Rel and Href are plain strings; no URI validation happens here.
        /// </summary>
        [DataMember]
        public string Rel { get; set; }

        [DataMember]
        public string Href { get; set; }
    }

    [DataContract(IsReference = false)]
    public class MetaDataDto
    {
        [DataMember]
        public PaginationDto Pagination { get; set; }
    }

    /// <summary>
    /// Limit starts at 100 on a new instance. For example, Offset 200 with Limit 100 covers items
    /// 201 to 300 of Total.
    /// </summary>
    [DataContract(IsReference = false)]
    public class PaginationDto
    {
        /// <summary>
        /// Determines the shift in elements from the beginning
        /// </summary>
        [DataMember]
        public int Offset { get; set; }

        /// <summary>
        /// Determines how many items are shown per page
        /// </summary>
        [DataMember]
        public int Limit { get; set; } = 100;

        /// <summary>
        /// Determines how many items are on the present page
        /// </summary>
        [DataMember]
        public int Count { get; set; }

        /// <summary>
        /// Determines the total number of all items meeting the search criteria
        /// </summary>
        [DataMember]
        public int Total { get; set; }
    }
}
