using CaldaNor.Sdk.CaldaNorApiClient.DevOpsApi;
using CaldaNor.Sdk.CaldaNorApiClient.EmailAdapterApi;
using CaldaNor.Sdk.EmailAdapter.v1.Email;
using Newtonsoft.Json.Linq;

namespace CaldaNor.Sdk.Tests;

// D1 and E1: the DevOps and Email Adapter API clients.
public class DevOpsAndEmailAdapterApiTests : IClassFixture<StandIn>
{
    private readonly StandIn _standIn;

    public DevOpsAndEmailAdapterApiTests(StandIn standIn) => _standIn = standIn;

    [Fact]
    public async Task D1_GetRefreshListAsync_reads_the_refreshes()
    {
        var client = _standIn.Client<IDevOpsApiClient>();
        var refreshId = Guid.NewGuid().ToString();
        await StandIn.Seed(client, "devops/v1/analysis-services/refreshes", new JObject { ["refreshId"] = refreshId, ["status"] = "succeeded" });

        var refreshes = await client.GetRefreshListAsync();

        // Other tests may leave refreshes behind, so the row is picked by its own refreshId.
        Assert.Equal("succeeded", (string)refreshes.Response.Single(r => (string)r["refreshId"] == refreshId)["status"]);
    }

    [Fact]
    public async Task E1_GetEmailsAsync_reads_emails()
    {
        var client = _standIn.Client<IEmailAdapterApiClient>();
        var recipient = $"{Guid.NewGuid():N}@example.com";
        await StandIn.Seed(client, "email-adapter/v1/email", new EmailListDto { RecipientEmailAddress = recipient, EmailType = "Welcome", Sent = true });

        var emails = await client.GetEmailsAsync(10, 0, $"recipientEmailAddress eq '{recipient}' and sent eq true");

        Assert.Equal("Welcome", Assert.Single(emails.Response.Items).EmailType);
    }
}
