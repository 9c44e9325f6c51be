/*
 * Holds an account's Name, an optional Discount, an ExpirationDate string and a nullable
 * collection of its addresses.
 */
namespace CaldaNor.Sdk.OrderApi.v1.Accounts;

public class AccountDto : BaseEntityDto
{
    public string Name { get; set; } = default!;

    public decimal? Discount { get; set; }

    public string? ExpirationDate { get; set; }

    public IEnumerable<AccountAddressDto>? AccountAddresses { get; set; }
}
