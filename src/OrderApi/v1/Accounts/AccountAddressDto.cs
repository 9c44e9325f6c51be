/*
 * Attaches an AddressDto to an account by its AccountId string, tagged with an AddressTypeCode.
 */
namespace CaldaNor.Sdk.OrderApi.v1.Accounts;

public class AccountAddressDto : BaseEntityDto
{
    public string AccountId { get; set; } = default!;

    public string AddressTypeCode { get; set; } = default!;

    public AddressDto Address { get; set; } = default!;
}
