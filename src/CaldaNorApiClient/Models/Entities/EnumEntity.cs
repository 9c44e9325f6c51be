/*
 * Holds a numeric id together with a string key and its description.
 */
namespace CaldaNor.Sdk.CaldaNorApiClient.Models.Entities
{
    public class EnumEntity : IEnumEntity
    {
        public int Id { get; set; }
        public string Key { get; set; }
        public string Description { get; set;}
    }
}
