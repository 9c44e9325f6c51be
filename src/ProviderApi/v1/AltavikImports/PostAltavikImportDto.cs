/*
 * Create body for an import run with provider id, directory URL, an e-mail address and the
 * auto-start flag, which is sent as a string.
 */
using Newtonsoft.Json;

namespace CaldaNor.Sdk.ProviderApi.v1.AltavikImports
{
	public class PostAltavikImportDto : BaseEntityDto
	{
		[JsonProperty]
		public string ProviderId { get; set; }

		[JsonProperty]
		public string DirectoryUrl { get; set; }

		[JsonProperty]
		public string EmailAddress { get; set; }

		[JsonProperty]
		public string IsAutoStart { get; set; }
	}
}
