/*
 * Detail view of one import run, with the same members and order numbers as AltavikImportDto. It
 * holds provider and directory, auto-start flag, progress, counts per outcome, completion and
 * e-mail dates, and status with its display value. Most counts and the flag are strings, while
 * BloomvilleImportListDto uses int and bool for the same names.
 */
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.ProviderApi.v1.BloomvilleImports
{
	public class BloomvilleImportDto : BaseEntityDto
	{
		[DataMember(Order = 2)]
		public string ProviderId { get; set; }

		[DataMember(Order = 3)]
		public string DirectoryUrl { get; set; }

		[DataMember(Order = 4)]
		public string IsAutoStart { get; set; }

		[DataMember(Order = 5)]
		public string ValidationProgress { get; set; }

		[DataMember(Order = 6)]
		public string ImportProgress { get; set; }

		[DataMember(Order = 7)]
		public string Total { get; set; }

		[DataMember(Order = 8)]
		public string Succeeded { get; set; }

		/// <summary>
		/// The only numeric counter in this class; the other counters are strings and need parsing
		/// before any sum or comparison.
		/// </summary>
		[DataMember(Order = 9)]
		public int Unmodified { get; set; }

		[DataMember(Order = 10)]
		public string Invalid { get; set; }

		[DataMember(Order = 11)]
		public string Valid { get; set; }

		[DataMember(Order = 12)]
		public string Inactive { get; set; }

		[DataMember(Order = 13)]
		public string DateCompleted { get; set; }

		[DataMember(Order = 14)]
		public string EmailAddress { get; set; }

		[DataMember(Order = 15)]
		public string DateEmailSent { get; set; }

		[DataMember(Order = 16)]
		public string Status { get; set; }

		[DataMember(Order = 17)]
		public string StatusDisplayValue { get; set; }

		[DataMember(Order = 18)]
		public string DateCreated { get; set; }

		[DataMember(Order = 19)]
		public string DateModified { get; set; }
	}
}
