/*
 * One log line of an import run, with a description and its creation date as a string.
 */
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.ProviderApi.v1.AltavikImports
{
	[DataContract(IsReference = false)]
	public class AltavikImportLogListDto : BaseEntityListDto
    {
		[DataMember(Order = 2)]
		public string Description { get; set; }

		[DataMember(Order = 3)]
		public string DateCreated { get; set; }
	}
}
