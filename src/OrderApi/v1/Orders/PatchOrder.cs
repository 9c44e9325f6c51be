using System.Runtime.Serialization;

namespace CaldaNor.Sdk.OrderApi.v1.Orders;

/// <summary>
/// Every DataMember here is written on serialization, so unset strings go out as null and unset
/// value types as their defaults.
/// </summary>
[DataContract(IsReference = false)]
public class PatchOrderDto : BaseEntityDto
{
    [DataMember]
    public string PurchaseOrderReference { get; set; }

    [DataMember]
    public string ProviderPurchaseOrderReference { get; set; }

    [DataMember]
    public string InvoiceNumber { get; set; }

    [DataMember]
    public string CostCentre { get; set; }

    [DataMember]
    public string StudentExternalCompany { get; set; }

    /// <summary>
    /// Non-nullable, so it is always sent and is false when never set.
    /// </summary>
    [DataMember]
    public bool HasSubsidy { get; set; }

    [DataMember]
    public string ExternalEmployeeCode { get; set; }

    [DataMember]
    public string TeamLeaderName { get; set; }

    [DataMember]
    public string TeamLeaderEmailAddress { get; set; }

    [DataMember]
    public string TeamLeaderPhoneNumber { get; set; }

    [DataMember]
    public string TeamLeaderCostCentre { get; set; }

    [DataMember]
    public string TeamLeaderDepartment { get; set; }

    [DataMember]
    public string TeamLeaderPersonnelNumber { get; set; }

    /// <summary>
    /// Plain string id, unlike the structured references on OrderDto.
    /// </summary>
    [DataMember]
    public string AcceptedStartMomentId { get; set; }
    
    /// <summary>
    /// All additional fields provided by the provider
    /// </summary>
    [DataMember]
    public Dictionary<string, string> CustomAttributes { get; set; }

    /// <summary>
    /// These details can be used if the customer is an individual student, but the order is made by an organization. In this case you enter For label attribution of the student</startMoment The student's organization
    /// Organizational unit
    /// Correspondence name - 1st name is required for PROF participants (or is obtained from the student's personal address)
    /// Correspondence name - tussenvoegsels
    /// Correspondence name - last name is required for PROF participants (or is obtained from the student's personal address)
    /// Correspondence form of address
    /// Email address of the correspondence address of the student - are required for the PROF or SBB participant
    /// (For Mirror it is prohibited!)
    /// Correspondence phone number
    /// Correspondence - postcode (or it is obtained from the student's personal address)
    /// Correspondence - house number (or it is obtained from the student's personal address)
    /// Correspondence - house number suffix (or it is obtained from the student's personal address)
    /// Correspondence - street name (or it is obtained from the student's personal address)
    /// Correspondence - house number suffix (or it is obtained from the student's personal address)
    /// Correspondence - place (or is obtained from the student's personal address)
    /// </summary>
    [DataMember]
    public CustomerDto Customer { get; set; }

    /// <summary>
    /// Factuuradres van de partij aan wie de bestelling wordt gefactureerd
    /// </summary>
    [DataMember]
    public BillToDto BillTo { get; set; }

    /// <summary>
    /// Invoice address of the person to whom the order is addressed
    /// </summary>
    [DataMember]
    public DeliveryInfoDto DeliveryInfo { get; set; }

    /// <summary>
    /// Plain string here, whereas OrderDto exposes ProductReference as a ReferenceDto.
    /// </summary>
    [DataMember]
    public string ProductReference { get; set; }
}
