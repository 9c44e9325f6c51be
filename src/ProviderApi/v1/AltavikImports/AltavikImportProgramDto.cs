/*
 * One program found by an import run, linked to the run by AltavikImportId, with its program URL,
 * course id and status.
 */
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.ProviderApi.v1.AltavikImports
{
	public class AltavikImportProgramDto : BaseEntityDto
    {
		[DataMember(Order = 2)]
		public string AltavikImportId { get; set; }

		[DataMember(Order = 3)]
		public string ProgramUrl { get; set; }

		[DataMember(Order = 4)]
		public string CourseId { get; set; }

		[DataMember(Order = 5)]
		public string Status { get; set; }
	}
}
