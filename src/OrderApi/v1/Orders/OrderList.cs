/*
 * Describes one order in a listing as a slimmer view of the full order. References stay url-and-id
 * pairs, the customer shrinks to name parts and email, and the DataMember Order numbers fix the
 * member sequence for a data contract serializer.
 */
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.OrderApi.v1.Orders;

[DataContract(IsReference = false)]
public class OrderListDto : BaseEntityListDto
{
    /// <summary>
    /// Numbering starts at 2 here and runs without gaps up to 16.
    /// </summary>
    [DataMember(Order = 2)]
    public string Name { get; set; }

    /// <summary>
    /// Not nullable here, so a missing total reads back as 0 rather than null.
    /// </summary>
    [DataMember(Order = 3)]
    public decimal Total { get; set; }

    [DataMember(Order = 4)]
    public string Status { get; set; }

    [DataMember(Order = 5)]
    public string PurchaseOrderReference { get; set; }

    [DataMember(Order = 6)]
    public string ProviderPurchaseOrderReference { get; set; }

    [DataMember(Order = 7)]
    public string CostCentre { get; set; }

    [DataMember(Order = 8)]
    public ReferenceDto AccountReference { get; set; }

    [DataMember(Order = 9)]
    public ReferenceDto AssortmentReference { get; set; }

    [DataMember(Order = 10)]
    public ReferenceDto ProviderReference { get; set; }

    [DataMember(Order = 11)]
    public ReferenceDto ProductReference { get; set; }

    [DataMember(Order = 12)]
    public Guid? PurchaseAgreementId { get; set; }

    [DataMember(Order = 13)]
    public ReferenceDto EducationalCareerReference { get; set; }

    [DataMember(Order = 14)]
    public ReferenceDto EducationalFulfillmentReference { get; set; }

    /// <summary>
    /// Uses the four-field list person, so address and phone are not part of a listing.
    /// </summary>
    [DataMember(Order = 15)]
    public OrderListPersonDto Customer { get; set; }

    [DataMember(Order = 16)]
    public string DateCreated { get; set; }
}
