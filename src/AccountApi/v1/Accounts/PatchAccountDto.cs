/*
 * Carries the editable account settings for a patch request. It has no base entity members, so the
 * body holds no identifier of its own. Because of the DataContract attribute, only DataMember
 * properties are serialized.
 */
using System;
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.AccountApi.v1.Accounts
{
    [DataContract(IsReference = false)]
    public class PatchAccountDto
    {
        [DataMember] public string Name { get; set; }

        /// <summary>
        /// Bool and int members cannot be left unset. An omitted value reads as false or 0, so a
        /// patch body always carries a value for them.
        /// </summary>
        [DataMember] public bool RequirePurchaseOrderNumber { get; set; }
        [DataMember] public bool L2OEnabled { get; set; }
        [DataMember] public bool OplzEnabled { get; set; }
        [DataMember] public string Integration { get; set; }

        [DataMember] public bool HasVatExemption { get; set; }

        [DataMember] public bool AutoTransitionToPendingInvoice { get; set; }
        
        [DataMember] public int DaysBeforeAutoTransitionToPendingInvoice { get; set; }

        [DataMember] public bool RequireOrderApproval { get; set; }

        [DataMember] public bool CalculateProviderFee { get; set; }

        [DataMember] public string DebtorNumber { get; set; }

        /// <summary>
        /// The holding id is typed Guid? here but string in PostAccountDto, so the two request
        /// bodies carry it in different types.
        /// </summary>
        [DataMember] public Guid? AccountHoldingId { get; set; }

        [DataMember] public bool IsConsumer { get; set; }
    }
}
