/*
 * List row for product ratings with the same members and types as ProductRatingDto, written as
 * expanded auto-properties.
 */
using System;
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.ProviderApi.v1.ProductRatings
{
    public class ProductRatingListDto : BaseEntityListDto
    {
        [DataMember]
        public string ExternalStudentId
        {
            get;
            set;
        }

        [DataMember]
        public int Rating
        {
            get;
            set;
        }
        
        [DataMember]
        public Guid CourseId
        {
            get;
            set;
        }
        
        [DataMember]
        public Guid AccountId
        {
            get;
            set;
        }
        
        /// <summary>
        /// Unlike PostProductRatingDto, which hides ProviderId from JSON, this row exposes it as an
        /// ordinary member.
        /// </summary>
        [DataMember]
        public Guid ProviderId
        {
            get;
            set;
        }
    }
}
