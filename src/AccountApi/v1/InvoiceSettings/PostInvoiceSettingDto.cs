/*
 * Creation body that matches InvoiceSettingDto member for member: the account, assortment and
 * InvoicedBy strings.
 */
using CaldaNor.Sdk.Attributes;
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.AccountApi.v1.InvoiceSettings
{
    public class PostInvoiceSettingDto : BaseEntityDto
    {
        [DataMember]
        public string AccountId { get; set; }

        [DataMember]
        public string AssortmentId { get; set; }

        [DataMember]
        public string InvoicedBy { get; set; }

    }
}
