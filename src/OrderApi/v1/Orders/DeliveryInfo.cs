/*
 * Declares a delivery type that adds nothing to the person fields.
 */
namespace CaldaNor.Sdk.OrderApi.v1.Orders;

public class DeliveryInfoDto : PersonDto
{
}
