/*
 * Patch body with no fields, so Json.NET writes it as an empty object.
 */
namespace CaldaNor.Sdk.OrderApi.v1.PurchaseAgreements
{
	public class PatchPurchaseAgreementDto
	{

	}
}
