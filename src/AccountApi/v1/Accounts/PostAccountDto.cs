/*
 * Carries the fields for creating an account on top of BaseEntityDto. Its DataContract attribute
 * limits serialization to the DataMember properties.
 */
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.AccountApi.v1.Accounts
{
    [DataContract(IsReference = false)]
    public class PostAccountDto : BaseEntityDto
    {
        [DataMember] public string Name { get; set; }

        [DataMember] public bool RequirePurchaseOrderNumber { get; set; }
        [DataMember] public bool L2OEnabled { get; set; }
        [DataMember] public bool OplzEnabled { get; set; }
        [DataMember] public string Integration { get; set; }

        [DataMember] public bool HasVatExemption { get; set; }
        
        [DataMember] public bool AutoTransitionToPendingInvoice { get; set; }
        
        [DataMember] public int DaysBeforeAutoTransitionToPendingInvoice { get; set; }

        /// <summary>
        /// Order approval and provider fee calculation both start as true. A new instance that
        /// never sets them sends true, whereas an unset bool in PatchAccountDto is false.
        /// </summary>
        [DataMember] public bool RequireOrderApproval { get; set; } = true;

        [DataMember] public bool CalculateProviderFee { get; set; } = true;
        
        [DataMember] public string DebtorNumber { get; set; }

        /// <summary>
        /// The holding id is a plain string here, so this type does not check its format.
        /// </summary>
        [DataMember] public string AccountHoldingId { get; set; }

        [DataMember] public bool IsConsumer { get; set; }
    }
}
