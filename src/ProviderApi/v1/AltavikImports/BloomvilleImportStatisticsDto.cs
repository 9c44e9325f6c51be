/*
 * The same eight int counters as AltavikImportStatisticsDto under a separate type name, with no
 * serialization attributes.
 */
namespace CaldaNor.Sdk.ProviderApi.v1.AltavikImports
{
	public class BloomvilleImportStatisticsDto
	{
		public int Total { get; set; }
		public int ValidationProgress { get; set; }
		public int ImportProgress { get; set; }
		public int Succeeded { get; set; }
		public int Unmodified { get; set; }
		public int Invalid { get; set; }
		public int Valid { get; set; }
		public int Inactive { get; set; }
	}
}
