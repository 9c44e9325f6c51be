/*
 * Extends the shared person fields with birth place, birth country code, initials and a birth
 * date.
 */
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.OrderApi.v1.Orders;

[DataContract(IsReference = false)]
public class CustomerDto : PersonDto
{
    /// <summary>
    /// Held as text, so serialization neither checks nor converts any date format.
    /// </summary>
    [DataMember]
    public string BirthDate { get; set; }

    [DataMember]
    public string BirthCity { get; set; }

    [DataMember]
    public string BirthCountryCode { get; set; }

    [DataMember]
    public string Initials { get; set; }
}
