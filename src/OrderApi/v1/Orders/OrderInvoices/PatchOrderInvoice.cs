/*
 * Declares a patch body for order invoices that has no fields.
 */
namespace CaldaNor.Sdk.OrderApi.v1.Orders.OrderInvoices
{
    public class PatchOrderInvoiceDto
    {
    }
}
