using System.Runtime.Serialization;
using CaldaNor.Sdk.OrderApi.v1.OrderLines;

namespace CaldaNor.Sdk.OrderApi.v1.Orders;

/// <summary>
/// Under DataContract only DataMember members are sent. The Url companions, InvoicedById,
/// OrderLines, OrderStatusTransitions and Errors carry no DataMember and are left out of serialized
/// output.
/// </summary>
[DataContract(IsReference = false)]
public class PostOrderDto : BaseEntityDto
{
    /// <summary>
    /// A reference to the account of the participant (this account is being used to determine the providers assortment and its related fees)
    /// </summary>
    [DataMember]
    public string AccountReference { get; set; }

    /// <summary>
    /// Not serialized; holds a URL form beside the id sent in AccountReference.
    /// </summary>
    public string AccountReferenceUrl { get; set; }

    /// <summary>
    /// A reference to the assortment
    /// </summary>
    [DataMember]
    public string AssortmentReference { get; set; }

    /// <summary>
    /// Not serialized; URL form of AssortmentReference.
    /// </summary>
    public string AssortmentReferenceUrl { get; set; }

    /// <summary>
    /// A reference to the provider (having user access) It is also possible to use a reference to the provider account
    /// </summary>
    [DataMember]
    public string ProviderReference { get; set; }

    /// <summary>
    /// Not serialized; URL form of ProviderReference.
    /// </summary>
    public string ProviderReferenceUrl { get; set; }

    /// <summary>
    /// A reference to the purchased product
    /// </summary>
    [DataMember]
    public string ProductReference { get; set; }

    /// <summary>
    /// Not serialized; URL form of ProductReference.
    /// </summary>
    public string ProductReferenceUrl { get; set; }

    /// <summary>
    /// Direct reference to a purchase aggreement
    /// </summary>
    [DataMember]
    public string PurchaseAgreementId { get; set; }

    /// <summary>
    /// A reference to the open study (educational career) to which the purchased product is added, only applicable for students
    /// </summary>
    [DataMember]
    public string EducationalCareerReference { get; set; }

    /// <summary>
    /// Not serialized; URL form of EducationalCareerReference.
    /// </summary>
    public string EducationalCareerUrl { get; set; }

    /// <summary>
    /// Purchase order reference
    /// </summary>
    [DataMember]
    public string PurchaseOrderReference { get; set; }

    /// <summary>
    /// Cost centre
    /// </summary>
    [DataMember]
    public string CostCentre { get; set; }

    /// <summary>
    /// Order type
    /// </summary>
    [DataMember]
    public string OrderType { get; set; }

    /// <summary>
    /// The student number based on study activity agreements with the principal. The number can only be returned by the appropriate provider (has order insights or student insights) or principal.
    /// </summary>
    [DataMember]
    public string PrincipalId { get; set; }

    /// <summary>
    /// The student's student number for an external company
    /// </summary>
    [DataMember]
    public string ExternalId { get; set; }

    /// <summary>
    /// The employee number for an external company
    /// </summary>
    [DataMember]
    public string ExternalEmployeeCode { get; set; }

    /// <summary>
    /// External company for a student's study (EpiC advanced doctors)
    /// </summary>
    [DataMember]
    public string StudentExternalCompany { get; set; }

    /// <summary>
    /// The name of the company to which the order is to be addressed (only on order; does not include natural persons)
    /// </summary>
    [DataMember]
    public string Name { get; set; }

    /// <summary>
    /// The code of the teacher (person_id) who registered the order
    /// </summary>
    public int InvoicedById { get; set; }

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
    /// The address of the party to whom the class order is to be invoiced.
    /// </summary>
    [DataMember]
    public BillToDto BillTo { get; set; }

    /// <summary>
    /// The (postal) address of the person to whom the klas set should be addressed
    /// </summary>
    [DataMember]
    public DeliveryInfoDto DeliveryInfo { get; set; }

    /// <summary>
    /// Non-nullable, so it is always sent and is false when never set.
    /// </summary>
    [DataMember]
    public bool HasSubsidy { get; set; }

    [DataMember]
    public string Subsidy { get; set; }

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
    /// Is the customer of the order a consumer? If so, certain legislation in regards to the ordering process changes
    /// </summary>
    [DataMember]
    public bool? IsConsumer { get; set; }

    /// <summary>
    /// Is the customer exempt from VAT?
    /// </summary>
    [DataMember]
    public bool? IsVatExempt { get; set; }

    /// <summary>
    /// Use a promotional code
    /// </summary>
    [DataMember]
    public string PromotionalCode { get; set; }

    /// <summary>
    /// Does customer consent to completion of certification
    /// </summary>
    [DataMember]
    public bool? CompletionAtRiskConsent { get; set; }

    /// <summary>
    /// Does customer consent to receiving a diploma
    /// </summary>
    [DataMember]
    public bool? DiplomaConsent { get; set; }

    /// <summary>
    /// Does customer consent to passing an exam
    /// </summary>
    [DataMember]
    public bool? PassedExamConsent { get; set; }

    /// <summary>
    /// Does customer consent to progress percentage indication
    /// </summary>
    [DataMember]
    public bool? ProgressPercentageConsent { get; set; }

    /// <summary>
    /// Sent as a string code alongside the optional InstallmentsQuantity.
    /// </summary>
    [DataMember]
    public string InstallmentsInterval { get; set; }

    /// <summary>
    /// Null leaves the quantity unspecified; 0 would be sent as a value.
    /// </summary>
    [DataMember]
    public int? InstallmentsQuantity { get; set; }

    /// <summary>
    /// No DataMember, so order lines are not sent with this body.
    /// </summary>
    public ICollection<OrderLineDto> OrderLines { get; set; }

    /// <summary>
    /// Dynamic fields only available to specific providers
    /// </summary>
    [DataMember]
    public Dictionary<string, string> CustomAttributes { get; set; }

    /// <summary>
    /// No DataMember, so this is never serialized with the request.
    /// </summary>
    public ICollection<OrderStatusTransitionDto> OrderStatusTransitions { get; set; }

    /// <summary>
    /// No DataMember, so this is never serialized with the request.
    /// </summary>
    public ICollection<OrderValidationResultDto> Errors { get; set; }
}
