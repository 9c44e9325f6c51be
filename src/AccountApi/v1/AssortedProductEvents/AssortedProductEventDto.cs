/*
 * Describes one event on an assorted product: the account, product and optional assortment it
 * concerns, the event type with display text, a UTC date kept as a string, and the product name
 * and reference.
 */
using System;
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.AccountApi.v1.AssortedProductEvents
{
    [DataContract(IsReference = false)]
    public class AssortedProductEventDto : BaseEntityDto
    {
        [DataMember] public Guid AccountId { get; set; }
        [DataMember] public Guid AssortedProductId { get; set; }
        [DataMember] public Guid? AssortmentId { get; set; }
        [DataMember] public string EventType { get; set; }
        [DataMember] public string EventTypeDisplayValue { get; set; }
        [DataMember] public string UtcDate { get; set; }
        [DataMember] public string ProductName { get; set; }
        [DataMember] public string ProductReference { get; set; }

        /// <summary>
        /// This is the only constructor, so building an instance in code needs an assortment id and
        /// an event type. The parameter is a non-nullable Guid, so AssortmentId is always set after
        /// construction. AccountId and AssortedProductId stay Guid.Empty until they are assigned.
        /// </summary>
        public AssortedProductEventDto(
            Guid assortmentId,
            string eventType)
        {
            AssortmentId = assortmentId;
            EventType = eventType;
        }
    }
}
