/*
 * Exercises the Webhook API client. Webhooks are put in with StandIn.Seed and listed with a
 * filter, and subscriptions are created, listed and deleted. The filter values contain an
 * ampersand and a URL with a query, so a match only succeeds if the value reaches the server
 * intact.
 */
using System.Net;
using CaldaNor.Sdk.CaldaNorApiClient.WebhookApi;
using CaldaNor.Sdk.WebhookApi.v1.Webhooks;
using CaldaNor.Sdk.WebhookApi.v1.WebhookSubscriptions;

namespace CaldaNor.Sdk.Tests;

// W1–W2: the Webhook API client.
public class WebhookApiTests : IClassFixture<StandIn>
{
    private readonly IWebhookApiClient _client;

    public WebhookApiTests(StandIn standIn) => _client = standIn.Client<IWebhookApiClient>();

    [Fact]
    public async Task W1_GetWebhookListAsync_reads_webhooks()
    {
        // The GUID keeps the match to this webhook, and the ampersand is part of the value the
        // filter has to carry.
        var resource = $"orders&invoices-{Guid.NewGuid()}";
        await StandIn.Seed(_client, "webhook/v1/webhooks", new PostWebhookDto { Resource = resource, Action = "created" });

        var webhooks = await _client.GetWebhookListAsync(null, null, $"resource eq '{resource}'", null);

        Assert.Equal("created", Assert.Single(webhooks.Response.Items).Action);
    }

    [Fact]
    public async Task W2_webhook_subscriptions_are_created_listed_and_deleted()
    {
        var webhookId = Guid.NewGuid();
        var filter = $"webhookId eq '{webhookId}' and callbackUrl eq 'https://caller.example/hook?a=1&b=2'";

        var created = await _client.PostWebhookSubscriptionAsync(new PostWebhookSubscriptionDto { WebhookId = webhookId, CallbackUrl = "https://caller.example/hook?a=1&b=2" });
        var listed = await _client.GetWebhookSubscriptionListAsync(0, 10, filter, null);
        var deleted = await _client.DeleteWebhookSubscriptionAsync(created.Response.Id);

        Assert.Equal(HttpStatusCode.Created, created.StatusCode);
        Assert.Equal("https://caller.example/hook?a=1&b=2", Assert.Single(listed.Response.Items).CallbackUrl);
        Assert.Equal(HttpStatusCode.NoContent, deleted.StatusCode);
        // After the delete, the same filter lists nothing.
        Assert.Empty((await _client.GetWebhookSubscriptionListAsync(0, 10, filter, null)).Response.Items);
    }
}
