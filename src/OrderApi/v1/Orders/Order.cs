using CaldaNor.Sdk.OrderApi.v1.OrderLineAccountFees;
using CaldaNor.Sdk.OrderApi.v1.OrderLineFees;
using CaldaNor.Sdk.OrderApi.v1.OrderLines;
using Newtonsoft.Json;

namespace CaldaNor.Sdk.OrderApi.v1.Orders;

/// <summary>
/// Serializable covers runtime serialization; JSON shape is governed by JsonProperty, JsonIgnore
/// and the ShouldSerialize methods below.
/// </summary>
[Serializable]
public class OrderDto : BaseEntityDto
{
    /// <summary>
    /// Non-nullable, so an order read without a number holds 0.
    /// </summary>
    [JsonProperty]
    public int OrderNumber { get; set; }

    [JsonProperty]
    public string Name { get; set; }

    [JsonProperty]
    public string Status { get; set; }

    [JsonProperty]
    public string PurchaseOrderReference { get; set; }

    [JsonProperty]
    public string ProviderPurchaseOrderReference { get; set; }

    [JsonProperty]
    public string InvoiceNumber { get; set; }

    [JsonProperty]
    public string CostCentre { get; set; }

    [JsonProperty]
    public string OrderType { get; set; }

    /// <summary>
    /// Nullable so a missing amount stays distinct from a real zero total.
    /// </summary>
    [JsonProperty]
    public decimal? TotalWithoutVat { get; set; }

    [JsonProperty]
    public string PrincipalId { get; set; }

    [JsonProperty]
    public string ExternalId { get; set; }

    [JsonProperty]
    public string ExternalEmployeeCode { get; set; }

    [JsonProperty]
    public string StudentExternalCompany { get; set; }

    /// <summary>
    /// A reference to the account of the director, manager, coordinator or teacher
    /// </summary>
    [JsonProperty]
    public ReferenceDto AccountReference { get; set; }

    /// <summary>
    /// A reference to the assortment
    /// </summary>
    [JsonProperty]
    public ReferenceDto AssortmentReference { get; set; }

    /// <summary>
    /// A reference to the provider (having user access)
    /// </summary>
    [JsonProperty]
    public ReferenceDto ProviderReference { get; set; }

    /// <summary>
    /// A reference to the purchased product
    /// </summary>
    [JsonProperty]
    public ReferenceDto ProductReference { get; set; }

    /// <summary>
    /// Code value; ProductTypeDisplayValue carries the readable text for the same code.
    /// </summary>
    [JsonProperty]
    public string ProductType { get; set; }

    [JsonProperty]
    public string ProductTypeDisplayValue { get; set; }

    /// <summary>
    /// Null when the order has no purchase agreement.
    /// </summary>
    [JsonProperty]
    public Guid? PurchaseAgreementId { get; set; }

    [JsonProperty]
    public string PurchaseAgreementType { get; set; }

    [JsonProperty]
    public string PurchaseAgreementTypeDisplayValue { get; set; }

    /// <summary>
    /// A reference to the open study (educational career) to which the purchased product is added, only applicable for students
    /// </summary>
    [JsonProperty]
    public ReferenceDto EducationalCareerReference { get; set; }

    /// <summary>
    /// A reference to the planned start date or 'virtual' start date of the open study (educational career)
    /// </summary>
    [JsonProperty]
    public ReferenceDto EducationalFulfillmentReference { get; set; }

    /// <summary>
    /// The student registered for an event or a product that uses a student-product
    /// </summary>
    [JsonProperty]
    public CustomerDto Customer { get; set; }

    /// <summary>
    /// The student's personal address based on a digital student card registered with Digid (No longer included (identification) fields(from and including 2019-10-04): NameComplete, NameBaseComplete, NameUseCode, NameFirstLetters, CodeSex)
    /// </summary>
    [JsonProperty]
    public BillToDto BillTo { get; set; }

    /// <summary>
    /// The (postal) address of the person to whom the klas set should be addressed
    /// </summary>
    [JsonProperty]
    public DeliveryInfoDto DeliveryInfo { get; set; }

    /// <summary>
    /// Provider name  (included by default in INT and AA)
    /// </summary>
    [JsonProperty]
    public string ProviderName { get; set; }

    /// <summary>
    /// The current name of the account (included by default)
    /// </summary>
    [JsonProperty]
    public string AccountName { get; set; }

    /// <summary>
    /// Name of the assortment (not included by default; included when Expanded=product)
    /// </summary>
    [JsonProperty]
    public string AssortmentName { get; set; }

    /// <summary>
    /// The code of the teacher who registered the order
    /// </summary>
    [JsonProperty]
    public string InvoicedBy { get; set; }

    [JsonProperty]
    public string InvoicedByDisplayValue { get; set; }

    /// <summary>
    /// Year, month and day are separately nullable, so a start moment can carry only some parts,
    /// e.g. a year and month with no day.
    /// </summary>
    [JsonProperty]
    public int? StartMomentYear { get; set; }

    [JsonProperty]
    public int? StartMomentMonth { get; set; }

    [JsonProperty]
    public int? StartMomentDay { get; set; }

    /// <summary>
    /// Typed date, unlike AcceptedStartMomentDate, which is kept as text.
    /// </summary>
    [JsonProperty]
    public DateTime? StartMomentDate { get; set; }

    [JsonProperty]
    public string StartMomentLocation { get; set; }

    [JsonProperty]
    public bool? StartMomentStartGuaranteed { get; set; }

    [JsonProperty]
    public int? SecondStartMomentYear { get; set; }

    [JsonProperty]
    public int? SecondStartMomentMonth { get; set; }

    [JsonProperty]
    public int? SecondStartMomentDay { get; set; }

    [JsonProperty]
    public DateTime? SecondStartMomentDate { get; set; }

    [JsonProperty]
    public string SecondStartMomentLocation { get; set; }

    [JsonProperty]
    public string LearningMethodName { get; set; }

    [JsonProperty]
    public string LearningMethodFormatDisplayValue { get; set; }

    /// <summary>
    /// Indicates whether a product is a professionalization department
    /// </summary>
    [JsonProperty]
    public bool IsProfessionalCourse { get; set; }

    /// <summary>
    /// May be null when the payload carries no order lines.
    /// </summary>
    [JsonProperty]
    public ICollection<OrderLineDto> OrderLines { get; set; }

    /// <summary>
    /// The fees that are subject to the VAT (Order lines, expenses, administration costs, postage costs (from and including 2019-09-04))
    /// </summary>
    [JsonProperty]
    public decimal? Total { get; set; }

    /// <summary>
    /// Dynamic fields only available to the customer of specific providers
    /// </summary>
    [JsonProperty]
    public IDictionary<string, string> CustomAttributes { get; set; }

    /// <summary>
    /// Information about the order's status transitions
    /// </summary>
    [JsonProperty]
    public ICollection<OrderStatusTransitionDto> OrderStatusTransitions { get; set; }

    /// <summary>
    /// Information about validation issues with the order
    /// </summary>
    [JsonProperty]
    public ICollection<OrderValidationResultDto> Errors { get; set; }

    /// <summary>
    /// The time the order, order line or fee was created
    /// </summary>
    [JsonProperty]
    public string DateCreated { get; set; }

    /// <summary>
    /// The time the order, order line or fee was last modified
    /// </summary>
    [JsonProperty]
    public string DateModified { get; set; }

    /// <summary>
    /// Kept out of JSON itself; only steers ShouldSerializeOrderLineFees. Defaults to false, so
    /// fees are written unless this is set.
    /// </summary>
    [JsonIgnore]
    public bool HideOrderLineFees { get; set; }

    /// <summary>
    /// Used by the JSON serializer to determine whether OrderLineFees should be included in the serialized object.
    /// </summary>
    public bool ShouldSerializeOrderLineFees()
    {
        // Newtonsoft pairs ShouldSerialize<Name> with the property by name; renaming either side
        // breaks the link and the property is always written.
        return !HideOrderLineFees;
    }

    /// <summary>
    /// Information about other fees, not re-occuring in nature
    /// </summary>
    [JsonProperty]
    public ICollection<OrderLineFeeDto> OrderLineFees { get; set; }

    /// <summary>
    /// Same pattern as HideOrderLineFees; false by default, so account fees are written.
    /// </summary>
    [JsonIgnore]
    public bool HideOrderLineAccountFees { get; set; }

    /// <summary>
    /// Used by the JSON serializer to determine whether OrderLineAccountFees should be included in the serialized object.
    /// </summary>
    public bool ShouldSerializeOrderLineAccountFees()
    {
        // Linked by name to OrderLineAccountFees; keep both names in step.
        return !HideOrderLineAccountFees;
    }

    /// <summary>
    /// Information about the fees that can be changed by an account admin, which can be used to further configure an order
    /// </summary>
    [JsonProperty]
    public ICollection<OrderLineAccountFeeDto> OrderLineAccountFees { get; set; }

    [JsonProperty]
    public bool RequireAccountApproval { get; set; }

    [JsonProperty]
    public bool CalculateProviderFee { get; set; }

    [JsonProperty]
    public bool HasSubsidy { get; set; }

    [JsonProperty]
    public string Subsidy { get; set; }

    [JsonProperty]
    public string SubsidyDisplayValue { get; set; }

    [JsonProperty]
    public string TeamLeaderName { get; set; }

    [JsonProperty]
    public string TeamLeaderEmailAddress { get; set; }

    [JsonProperty]
    public string TeamLeaderPhoneNumber { get; set; }

    /// <summary>
    /// Set to true to drop TeamLeaderCostCentre from JSON output; never serialized itself.
    /// </summary>
    [JsonIgnore]
    public bool HideTeamLeaderCostCentre { get; set; }

    /// <summary>
    /// Used by the JSON serializer to determine whether TeamLeaderCostCentre should be included in the serialized object.
    /// </summary>
    public bool ShouldSerializeTeamLeaderCostCentre()
    {
        // Linked by name to TeamLeaderCostCentre; keep both names in step.
        return !HideTeamLeaderCostCentre;
    }

    [JsonProperty]
    public string TeamLeaderCostCentre { get; set; }

    /// <summary>
    /// Set to true to drop TeamLeaderDepartment from JSON output; never serialized itself.
    /// </summary>
    [JsonIgnore]
    public bool HideTeamLeaderDepartment { get; set; }

    /// <summary>
    /// Used by the JSON serializer to determine whether TeamLeaderDepartment should be included in the serialized object.
    /// </summary>
    public bool ShouldSerializeTeamLeaderDepartment()
    {
        // Linked by name to TeamLeaderDepartment; keep both names in step.
        return !HideTeamLeaderDepartment;
    }

    [JsonProperty]
    public string TeamLeaderDepartment { get; set; }

    /// <summary>
    /// Set to true to drop TeamLeaderPersonnelNumber from JSON output; never serialized itself.
    /// </summary>
    [JsonIgnore]
    public bool HideTeamLeaderPersonnelNumber { get; set; }

    /// <summary>
    /// Used by the JSON serializer to determine whether TeamLeaderPersonnelNumber should be included in the serialized object.
    /// </summary>
    public bool ShouldSerializeTeamLeaderPersonnelNumber()
    {
        // Linked by name to TeamLeaderPersonnelNumber; keep both names in step.
        return !HideTeamLeaderPersonnelNumber;
    }

    [JsonProperty]
    public string TeamLeaderPersonnelNumber { get; set; }

    [JsonProperty]
    public string AcceptedStartMomentId { get; set; }

    [JsonProperty]
    public string AcceptedStartMomentLocation { get; set; }

    /// <summary>
    /// Kept as text, so no date conversion is applied when reading it.
    /// </summary>
    [JsonProperty]
    public string AcceptedStartMomentDate { get; set; }

    /// <summary>
    /// Null means not stated, which is distinct from false.
    /// </summary>
    [JsonProperty]
    public bool? IsConsumer { get; set; }

    [JsonProperty]
    public bool? IsVatExempt { get; set; }

    [JsonProperty]
    public string PromotionalCode { get; set; }

    [JsonProperty]
    public string InstallmentsInterval { get; set; }

    [JsonProperty]
    public string InstallmentsIntervalDisplayValue { get; set; }

    /// <summary>
    /// Null leaves the quantity unspecified; 0 would be a stated value.
    /// </summary>
    [JsonProperty]
    public int? InstallmentsQuantity { get; set; }
}
