/*
 * Plain object with one RequestedBy string and no serialization attributes.
 */
namespace CaldaNor.Sdk.SearchAdapterApi.v1.Indexes
{
    public class PostIndexDto
    {
        public string RequestedBy { get; set; }
    }
}
