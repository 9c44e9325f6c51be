using Newtonsoft.Json;
using System;

namespace CaldaNor.Sdk.ProviderApi.v1.AcquiredSkills
{
	/// <summary>
	/// Same members and Order values as AcquiredSkillDto, so both serialize in the same sequence.
	/// </summary>
	public class AcquiredSkillListDto : BaseEntityListDto
	{
		/// <summary>
		/// Reference created by the provider.
		/// </summary>
		[JsonProperty(Order = 2)]
		public string ProviderReference { get; set; }

		/// <summary>
		/// Unique product reference.
		/// </summary>
		[JsonProperty(Order = 3)]
		public string ProductReference { get; set; }

		/// <summary>
		/// ESCO skill ID.
		/// </summary>
		[JsonProperty(Order = 4)]
		public Guid EscoSkillId { get; set; }
	}
}
