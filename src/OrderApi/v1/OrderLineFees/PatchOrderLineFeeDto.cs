/*
 * Patch body whose only field is the new status of an order line fee.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.OrderApi.v1.OrderLineFees
{
    public class PatchOrderLineFeeDto
    {
        [DataMember]
        public string FeeStatus { get; set; }
    }
}
