/*
 * Pairs an enumeration entry with validation results that lack a DataMember mark.
 */
using System.Runtime.Serialization;

namespace CaldaNor.Sdk.OrderApi.v1.Orders;

[DataContract(IsReference = false)]
public class ValidationSourceDto : EnumDto
{
    public ICollection<OrderValidationResultDto> OrderValidationResults { get; set; }
}
