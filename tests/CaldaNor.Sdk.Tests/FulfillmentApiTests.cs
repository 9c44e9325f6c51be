using System.Net;
using CaldaNor.Sdk.CaldaNorApiClient.FulfillmentApi;
using CaldaNor.Sdk.FulfillmentApi.v1.EducationalCareers;
using CaldaNor.Sdk.FulfillmentApi.v1.EducationalFulfillmentConsents;
using CaldaNor.Sdk.FulfillmentApi.v1.EducationalFulfillments;

namespace CaldaNor.Sdk.Tests;

// F1–F3: the Fulfillment API client.
public class FulfillmentApiTests : IClassFixture<StandIn>
{
    private readonly IFulfillmentApiClient _client;

    public FulfillmentApiTests(StandIn standIn) => _client = standIn.Client<IFulfillmentApiClient>();

    [Fact]
    public async Task F1_GetEducationalCareerListAsync_reads_educational_careers()
    {
        var account = $"Smith & Sons {Guid.NewGuid()}";
        await StandIn.Seed(_client, "fulfillment/v1/educational-careers", new EducationalCareerListDto { AccountReference = account, PrincipalId = "principal-1" });

        var careers = await _client.GetEducationalCareerListAsync(null, null, $"accountReference eq '{account}'", null);

        Assert.Equal("principal-1", Assert.Single(careers.Response.Items).PrincipalId);
    }

    [Fact]
    public async Task F2_educational_fulfillments_are_listed_and_fetched()
    {
        // Left unescaped, '#' would start a URI fragment and drop the rest of the query.
        var product = $"R&D #{Guid.NewGuid()}";
        var fulfillment = await StandIn.Seed(_client, "fulfillment/v1/educational-fulfillments",
            new EducationalFulfillmentDto { ProductReference = product, ProductName = "Excel basis", PermanentEducationPoints = 4, StartDate = "2026-01-05", DateCompleted = "2026-03-01" });

        var listed = await _client.GetEducationalFulfillmentListAsync(0, 10, $"productReference eq '{product}'", null);
        var fetched = await _client.GetEducationalFulfillmentByIdAsync(fulfillment.Id);

        Assert.Equal(fulfillment.Id, Assert.Single(listed.Response.Items).Id);
        Assert.Equal("Excel basis", fetched.Response.ProductName);
        Assert.Equal(4, fetched.Response.PermanentEducationPoints);
    }

    [Fact]
    public async Task F3_PostEducationalFulfillmentConsentsAsync_records_consents()
    {
        var fulfillmentId = Guid.NewGuid();

        var consents = await _client.PostEducationalFulfillmentConsentsAsync(new PostEducationalFulfillmentConsentsDto { EducationalFulfillmentId = fulfillmentId, DiplomaConsent = true });

        Assert.Equal(HttpStatusCode.Created, consents.StatusCode);
        Assert.Equal(fulfillmentId, consents.Response.EducationalFulfillmentId);
        Assert.True(consents.Response.DiplomaConsent);
        Assert.False(consents.Response.PassedExamConsent);
    }
}
