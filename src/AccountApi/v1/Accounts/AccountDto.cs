/*
 * Represents a full account for JSON output through Newtonsoft.Json: settings flags, debtor
 * number, an optional holding id, and nested address, fee and cost type collections.
 * HideAccountFees is the only member marked JsonIgnore. It works with ShouldSerializeAccountFees
 * to drop the fee list from the output.
 */
using System;
using System.Collections.Generic;
using CaldaNor.Sdk.AccountApi.v1.AccountAddresses;
using CaldaNor.Sdk.AccountApi.v1.AccountCostTypes;
using CaldaNor.Sdk.AccountApi.v1.AccountFees;
using Newtonsoft.Json;

namespace CaldaNor.Sdk.AccountApi.v1.Accounts
{
    public class AccountDto : BaseEntityDto
    {
        [JsonProperty] public string Name { get; set; }

        [JsonProperty] public bool RequirePurchaseOrderNumber { get; set; }
        [JsonProperty] public bool L2OEnabled { get; set; }
        [JsonProperty] public bool OplzEnabled { get; set; }
        [JsonProperty] public string Integration { get; set; }

        [JsonProperty] public bool HasVatExemption { get; set; }
        
        [JsonProperty] public bool AutoTransitionToPendingInvoice { get; set; }
        
        [JsonProperty] public int DaysBeforeAutoTransitionToPendingInvoice { get; set; }

        [JsonProperty] public bool RequireOrderApproval { get; set; }

        [JsonProperty] public bool CalculateProviderFee { get; set; }
        
        [JsonProperty] public bool Deleted { get; set; }

        [JsonProperty] public string DebtorNumber { get; set; }
        
        [JsonProperty] public IEnumerable<AccountAddressDto> AccountAddresses { get; set; }

        /// <summary>
        /// This flag is never written itself. It defaults to false, so fees are included unless a
        /// caller sets it.
        /// </summary>
        [JsonIgnore] public bool HideAccountFees { get; set; }

        /// <summary>
        /// Newtonsoft.Json calls a method named ShouldSerialize plus a property name before writing
        /// that property. When HideAccountFees is true, the JSON has no AccountFees key at all,
        /// rather than a null value. Renaming this method or AccountFees breaks that link without
        /// any error.
        /// </summary>
        public bool ShouldSerializeAccountFees()
        {
            return !HideAccountFees;
        }
        [JsonProperty] public IEnumerable<AccountFeeDto> AccountFees { get; set; }
        
        [JsonProperty] public IEnumerable<AccountCostTypeDto> AccountCostTypes { get; set; }
        
        [JsonProperty] public Guid? AccountHoldingId { get; set; }
        
        [JsonProperty] public bool IsConsumer { get; set; }
    }
}
