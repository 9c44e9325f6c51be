/*
 * List shape of a purchase agreement that adds only its name to the base list fields.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.OrderApi.v1.PurchaseAgreements
{
	public class PurchaseAgreementListDto : BaseEntityListDto
	{
		[JsonProperty]
		public string Name { get; set; }
	}
}
