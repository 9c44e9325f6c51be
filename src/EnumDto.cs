/*
 * Abstract data-contract base for lookup values, carrying a numeric Id plus a Key and a
 * Description string.
 */
using System.Runtime.Serialization;

namespace CaldaNor.Sdk
{
    [DataContract(IsReference = false)]
    public abstract class EnumDto
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Key { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
