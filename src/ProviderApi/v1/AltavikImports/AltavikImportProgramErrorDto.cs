/*
 * A single error message for an imported program, serialized through the data contract.
 */
using System.Runtime.Serialization;
using CaldaNor.Sdk;

namespace CaldaNor.Sdk.ProviderApi.v1.AltavikImports
{
	[DataContract(IsReference = false)]
	public class AltavikImportProgramErrorDto : BaseEntityDto
    {
		[DataMember]
		public string Error { get; set; }
	}
}
