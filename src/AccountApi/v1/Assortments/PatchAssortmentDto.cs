/*
 * Update body for an assortment; Deleted is a plain bool, so if it is omitted it reads as false.
 */
using CaldaNor.Sdk.Attributes;
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.AccountApi.v1.Assortments
{
    public class PatchAssortmentDto
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool Deleted { get; set; }
    }
}
