using Newtonsoft.Json;

namespace CaldaNor.Sdk.OrderApi.v1.PurchaseAgreements
{
	/// <summary>
	/// Embedded in both the post and read agreement DTOs; all three fields are plain strings with
	/// no checks here.
	/// </summary>
	public class PurchaseAgreementContactDto
	{
		/// <summary>
		/// Name of the contact person.
		/// </summary>
		[JsonProperty]
		public string Name { get; set; }

		/// <summary>
		/// Email address of the contact person.
		/// </summary>
		[JsonProperty]
		public string Email { get; set; }

		/// <summary>
		/// Mobile phone number of the contact person.
		/// </summary>
		[JsonProperty]
		public string Phone { get; set; }

	}
}
