/*
 * Row in a list of import runs with a bool auto-start flag and int progress and counts. Order
 * values from 2 upward set member order in the data contract. Inactive and DateEmailSent from
 * BloomvilleImportDto are not part of this row.
 */
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.ProviderApi.v1.BloomvilleImports
{
	[DataContract(IsReference = false)]
	public class BloomvilleImportListDto : BaseEntityListDto
    {
		[DataMember(Order = 2)]
		public string ProviderId { get; set; }

		[DataMember(Order = 3)]
		public string DirectoryUrl { get; set; }

		/// <summary>
		/// Typed as bool here, though BloomvilleImportDto and PostBloomvilleImportDto send this
		/// flag as a string.
		/// </summary>
		[DataMember(Order = 4)]
		public bool IsAutoStart { get; set; }

		[DataMember(Order = 5)]
		public int ValidationProgress { get; set; }

		[DataMember(Order = 6)]
		public int ImportProgress { get; set; }

		[DataMember(Order = 7)]
		public int Total { get; set; }

		[DataMember(Order = 8)]
		public int Succeeded { get; set; }

		[DataMember(Order = 9)]
		public int Unmodified { get; set; }

		[DataMember(Order = 10)]
		public int Invalid { get; set; }

		[DataMember(Order = 11)]
		public int Valid { get; set; }

		[DataMember(Order = 12)]
		public string EmailAddress { get; set; }

		[DataMember(Order = 13)]
		public string DateCompleted { get; set; }

		[DataMember(Order = 14)]
		public string Status { get; set; }

		[DataMember(Order = 15)]
		public string StatusDisplayValue { get; set; }

		[DataMember(Order = 16)]
		public string DateCreated { get; set; }

		[DataMember(Order = 17)]
		public string DateModified { get; set; }
	}
}
