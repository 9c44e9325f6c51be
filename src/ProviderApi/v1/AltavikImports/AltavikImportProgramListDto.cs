/*
 * List row for an imported program with URL, status, course id and external id. It also carries a
 * collection of error entries, placed last with Order 6.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.ProviderApi.v1.AltavikImports
{
	[DataContract(IsReference = false)]
	public class AltavikImportProgramListDto : BaseEntityListDto
    {
		[DataMember(Order = 2)]
		public string ProgramUrl { get; set; }

		[DataMember(Order = 3)]
		public string Status { get; set; }

		[DataMember(Order = 4)]
		public string CourseId { get; set; }

		[DataMember(Order = 5)]
		public string ExternalId { get; set; }

		[DataMember(Order = 6)]
		public ICollection<AltavikImportProgramErrorDto> Errors { get; set; }
	}
}
