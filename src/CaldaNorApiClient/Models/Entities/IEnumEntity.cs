/*
 * Shape of an enumeration entry: an integer id, a string key and a description.
 */
namespace CaldaNor.Sdk.CaldaNorApiClient.Models.Entities
{
    public interface IEnumEntity
    {
        int Id { get; set; }
        string Key { get; set; }
        string Description { get; set; }
    }
}
