/*
 * Lists assorted product events with the same fields as the full event plus AssortmentName. Unlike
 * AssortedProductEventDto, it has no DataContract attribute and can be created without constructor
 * arguments.
 */
using System;
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.AccountApi.v1.AssortedProductEvents
{
    public class AssortedProductEventListDto : BaseEntityListDto
    {
        [DataMember] public Guid AccountId { get; set; }
        [DataMember] public Guid AssortedProductId { get; set; }
        [DataMember] public Guid? AssortmentId { get; set; }
        [DataMember] public string AssortmentName { get; set; }
        [DataMember] public string EventType { get; set; }
        [DataMember] public string EventTypeDisplayValue { get; set; }
        [DataMember] public string UtcDate { get; set; }
        [DataMember] public string ProductName { get; set; }
        [DataMember] public string ProductReference { get; set; }
    }
}
