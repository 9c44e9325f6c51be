/*
 * Carries invoice status changes: InvoiceStatusTransitionDto holds one change as read back, with
 * its invoice, numeric status, display text and rejection reason, while
 * PostInvoiceStatusTransitionDto carries the status name and reason a caller sends.
 */
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.OrderApi.v1.Invoices;

public class InvoiceStatusTransitionDto : BaseEntityDto
{

    [DataMember(Order = 1)]
    public Guid InvoiceId { get; set; }

    [DataMember(Order = 2)]
    public int InvoiceStatusId { get; set; }

    [DataMember(Order = 3)]
    public string InvoiceStatusDisplayValue { get; set; }

    [DataMember(Order = 4)]
    public string RejectionReason { get; set; }
}

[DataContract(IsReference = false)]
public class PostInvoiceStatusTransitionDto : BaseEntityDto
{
    [DataMember]
    public string InvoiceStatus { get; set; }

    [DataMember]
    public string RejectionReason { get; set; }
}
