using CaldaNor.Sdk.AccountApi.v1.Accounts;
using CaldaNor.Sdk.AccountApi.v1.AssortedProducts;
using CaldaNor.Sdk.AccountApi.v1.Assortments;
using CaldaNor.Sdk.AccountApi.v1.PriceAgreements;
using CaldaNor.Sdk.CaldaNorApiClient.AccountApi;
using CaldaNor.Sdk.CaldaNorApiClient.Models;
using CaldaNor.Sdk.CaldaNorApiClient.Models.Indexables;

namespace CaldaNor.Sdk.Tests;

// A1–A5: the Account API client.
public class AccountApiTests : IClassFixture<StandIn>
{
    private readonly IAccountApiClient _client;

    /// <summary>
    /// One client is built per test instance from the shared fixture, and no test here changes its
    /// credentials.
    /// </summary>
    public AccountApiTests(StandIn standIn) => _client = standIn.Client<IAccountApiClient>();

    [Fact]
    public async Task A1_GetAccountsAsync_and_GetAccountAsync_read_accounts()
    {
        var debtor = Guid.NewGuid().ToString();
        var first = await StandIn.Seed(_client, "account/v1/accounts", new PostAccountDto { Name = "Gemeente A", DebtorNumber = debtor });
        // Same debtor number as the first account but IsConsumer true, so only the isConsumer
        // clause can tell the two apart; a single match shows both clauses joined by 'and' were
        // applied.
        await StandIn.Seed(_client, "account/v1/accounts", new PostAccountDto { Name = "Gemeente B", DebtorNumber = debtor, IsConsumer = true });

        var accounts = await _client.GetAccountsAsync($"debtorNumber eq '{debtor}' and isConsumer eq false");
        var account = await _client.GetAccountAsync(first.Id);

        Assert.Equal(first.Id, Assert.Single(accounts.Response.Items).Id);
        Assert.Equal("Gemeente A", account.Response.Name);
        Assert.Equal(debtor, account.Response.DebtorNumber);
    }

    [Fact]
    public async Task A2_assorted_products_are_listed_searched_and_suggested()
    {
        var reference = Guid.NewGuid().ToString();
        var title = $"Excel {reference}";
        await StandIn.Seed(_client, "account/v1/assorted-products", new AssortedProductIndexable { ProductReference = reference, Title = title });

        var listed = await _client.GetAssortedProductsAsync(0, 10, $"productReference eq '{reference}'");
        var searched = await _client.SearchAsync(new SearchQueryDto { Search = reference });
        var suggested = await _client.SuggestAsync(new SuggestQueryDto { Query = title });

        Assert.Equal(reference, Assert.Single(listed.Response.Items).ProductReference);
        Assert.Equal(1, searched.Response.Count);
        Assert.Equal(title, searched.Response.Results.Single().Document.Title);
        Assert.Equal(reference, Assert.Single(suggested.Response.Results).Document.ProductReference);
    }

    [Fact]
    public async Task A3_CalculatePriceDiscountAsync_takes_the_most_specific_price_agreement()
    {
        var account = Guid.NewGuid().ToString();
        await StandIn.Seed(_client, "account/v1/price-agreements", new PostPriceAgreementDto { AccountId = account, DiscountPercentage = 5 });
        var specific = await StandIn.Seed(_client, "account/v1/price-agreements",
            new PostPriceAgreementDto { AccountId = account, AssortmentId = "assortment", ProviderReference = "provider", ProductReference = "product", DiscountPercentage = 20, Price = 500 });

        var discount = await _client.CalculatePriceDiscountAsync(new PostCalculateDiscountDto { AccountId = account, AssortmentId = "assortment", ProviderReference = "provider", ProductReference = "product" });

        Assert.Equal(20, discount.Response.DiscountPercentage);
        Assert.Equal(500, discount.Response.AmountWithoutVat);
        Assert.Equal(specific.Id, discount.Response.MostSpecificPriceAgreement.Id);
        Assert.Equal(account, discount.Response.RequestedParameters.AccountId);
    }

    [Fact]
    public async Task A4_GetAssortmentsAsync_and_GetAssortmentDetailsAsync_read_assortments()
    {
        var account = Guid.NewGuid().ToString();
        var assortment = await StandIn.Seed(_client, "account/v1/assortments", new PostAssortmentDto { Name = "Kantoor", AccountId = account });

        // The named filter argument leaves the client's other list parameters at their defaults.
        var assortments = await _client.GetAssortmentsAsync(filter: $"accountId eq '{account}'");
        var details = await _client.GetAssortmentDetailsAsync(assortment.Id);

        Assert.Equal("Kantoor", Assert.Single(assortments.Response.Items).Name);
        Assert.Equal(account, details.Response.AccountId);
    }

    [Fact]
    public async Task A5_SearchStartmomentsAsync_finds_start_moments()
    {
        var externalId = Guid.NewGuid().ToString();
        await StandIn.Seed(_client, "account/v1/start-moments", new StartMomentIndexableDto { ExternalId = externalId, City = "Utrecht" });

        var found = await _client.SearchStartmomentsAsync(new SearchQueryDto { Search = externalId });

        Assert.Equal(1, found.Response.Count);
        Assert.Equal("Utrecht", found.Response.Results.Single().Document.City);
    }
}
