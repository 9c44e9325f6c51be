/*
 * Exercises the Order API client against the in-process server of the StandIn class fixture. Each
 * test makes a call, then reads the result back with another call to check the round trip. Orders
 * are created, fetched, patched, moved to a new status and searched. Enumerations are first put in
 * with StandIn.Seed, because the client only reads them. Purchase agreements get an attachment.
 * Values that filters or searches match on carry a fresh GUID, so only the test's own records
 * match on the shared fixture.
 */
using System.Net;
using CaldaNor.Sdk.CaldaNorApiClient.Models;
using CaldaNor.Sdk.CaldaNorApiClient.Models.Entities;
using CaldaNor.Sdk.CaldaNorApiClient.OrderApi;
using CaldaNor.Sdk.OrderApi.v1.Orders;
using CaldaNor.Sdk.OrderApi.v1.PurchaseAgreements;
using CaldaNor.Sdk.OrderApi.v1.PurchaseAgreements.Attachments;
using Microsoft.AspNetCore.JsonPatch;

namespace CaldaNor.Sdk.Tests;

// O1–O5: the Order API client.
public class OrderApiTests : IClassFixture<StandIn>
{
    private readonly IOrderApiClient _client;

    /// <summary>
    /// StandIn.Client with no service provider builds a fresh registration and sets the fixture's
    /// client id and secret, so the client is ready to authenticate.
    /// </summary>
    public OrderApiTests(StandIn standIn) => _client = standIn.Client<IOrderApiClient>();

    [Fact]
    public async Task O1_orders_are_created_fetched_and_patched()
    {
        var created = await _client.PostOrderAsync(new PostOrderDto { Name = "Excel basis", PurchaseOrderReference = "PO-1" });
        var fetched = await _client.GetOrderByIdAsync(created.Response.Id);
        // The patch document holds one replace operation on PurchaseOrderReference, so only that
        // field changes and the name set at creation stays.
        var patched = await _client.PatchOrderAsync(created.Response.Id, new JsonPatchDocument<PatchOrderDto>().Replace(o => o.PurchaseOrderReference, "PO-2"));

        Assert.Equal(HttpStatusCode.Created, created.StatusCode);
        Assert.Equal("Excel basis", fetched.Response.Name);
        Assert.Equal("PO-1", fetched.Response.PurchaseOrderReference);
        Assert.Equal("PO-2", patched.Response.PurchaseOrderReference);
        // A separate GET after the patch shows that the change was stored and not only echoed in
        // the patch response.
        Assert.Equal("PO-2", (await _client.GetOrderByIdAsync(created.Response.Id)).Response.PurchaseOrderReference);
    }

    [Fact]
    public async Task O2_a_status_transition_sets_the_order_status_and_is_listed()
    {
        var order = (await _client.PostOrderAsync(new PostOrderDto { Name = "Word basis" })).Response;

        var transition = await _client.PostOrderStatusTransitionAsync(order.Id, new PostOrderStatusTransitionDto { Status = "Accepted", Message = "welkom" });
        // The filter is on the new order's id, so the list holds only the one transition posted
        // above.
        var transitions = await _client.GetOrderStatusTransitionsAsync(filter: $"orderId eq '{order.Id}'");

        Assert.Equal(HttpStatusCode.Created, transition.StatusCode);
        Assert.Equal(order.Id, transition.Response.OrderId);
        // Posting a transition also changes the order's own Status, which is read here through a
        // separate GET.
        Assert.Equal("Accepted", (await _client.GetOrderByIdAsync(order.Id)).Response.Status);
        var listed = Assert.Single(transitions.Response.Items);
        Assert.Equal("Accepted", listed.Status);
        Assert.Equal("welkom", listed.Message);
    }

    [Fact]
    public async Task O3_SearchOrdersAsync_finds_an_order()
    {
        // A GUID as the reference makes the search match this order alone, so Count is exactly 1.
        var reference = Guid.NewGuid().ToString();
        var order = (await _client.PostOrderAsync(new PostOrderDto { Name = "Access basis", PurchaseOrderReference = reference })).Response;

        var found = await _client.SearchOrdersAsync(new SearchQueryDto { Search = reference });

        Assert.Equal(1, found.Response.Count);
        // Search documents carry the id as a string, hence the ToString on the order's Guid.
        Assert.Equal(order.Id.ToString(), found.Response.Results.Single().Document.Id);
        Assert.Equal(reference, found.Response.Results.Single().Document.PurchaseOrderReference);
    }

    [Fact]
    public async Task O4_GetEnumerationByTypeAsync_reads_an_enumeration()
    {
        var type = $"Type{Guid.NewGuid():N}";
        // The enumeration type is unique per run, so it holds exactly the two entries seeded here.
        await StandIn.Seed(_client, $"order/v1/enumerations/{type}", new EnumEntity { Id = 1, Key = "New", Description = "Nieuw" });
        await StandIn.Seed(_client, $"order/v1/enumerations/{type}", new EnumEntity { Id = 2, Key = "Accepted", Description = "Geaccepteerd" });

        var enumeration = await _client.GetEnumerationByTypeAsync(type);

        // This is a sequence comparison, so both the entries and their order must match what was
        // seeded.
        Assert.Equal(new[] { (1, "New", "Nieuw"), (2, "Accepted", "Geaccepteerd") }, enumeration.Response.Select(e => (e.Id, e.Key, e.Description)));
    }

    [Fact]
    public async Task O5_purchase_agreements_are_created_with_an_attachment_and_read()
    {
        var name = $"Maatwerk {Guid.NewGuid()}";

        var created = await _client.PostPurchaseAgreementAsync(new PostPurchaseAgreementDto { Name = name, PriceWithoutVat = 2500 });
        var attachment = await _client.PostPurchaseAgreementAttachmentAsync(created.Response.Id, new PostPurchaseAgreementAttachmentDto { FileName = "offerte.pdf" });
        // The GUID in the name makes the filter return just this agreement.
        var listed = await _client.GetPurchaseAgreementsAsync(filter: $"name eq '{name}'");
        var fetched = await _client.GetPurchaseAgreementByIdAsync(created.Response.Id);

        Assert.Equal(HttpStatusCode.Created, attachment.StatusCode);
        Assert.NotEqual(Guid.Empty, attachment.Response.Id);
        Assert.Equal(created.Response.Id, Assert.Single(listed.Response.Items).Id);
        Assert.Equal(name, fetched.Response.Name);
        Assert.Equal(2500, fetched.Response.PriceWithoutVat);
    }
}
