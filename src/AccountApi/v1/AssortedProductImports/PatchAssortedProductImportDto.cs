/*
 * Is a request body naming an account and an assortment and carrying the import file as a string.
 * It has no base entity members.
 */
using System;
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.AccountApi.v1.AssortedProductImports
{
    public class PatchAssortedProductImportDto
    {
        [DataMember] public Guid AccountId { get; set; }
        [DataMember] public Guid AssortmentId { get; set; }
        [DataMember] public string ImportFile { get; set; }
    }
}
