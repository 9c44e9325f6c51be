using System.Diagnostics;
using System.Net;
using CaldaNor.Sdk.CaldaNorApiClient.AccountApi;
using CaldaNor.Sdk.CaldaNorApiClient.DevOpsApi;
using CaldaNor.Sdk.CaldaNorApiClient.EmailAdapterApi;
using CaldaNor.Sdk.CaldaNorApiClient.FulfillmentApi;
using CaldaNor.Sdk.CaldaNorApiClient.Models;
using CaldaNor.Sdk.CaldaNorApiClient.OrderApi;
using CaldaNor.Sdk.CaldaNorApiClient.ProviderApi;
using CaldaNor.Sdk.CaldaNorApiClient.WebhookApi;
using CaldaNor.Sdk.Collections;
using CaldaNor.Sdk.TokenManager.Models;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Testing;
using Newtonsoft.Json.Linq;

namespace CaldaNor.Sdk.Tests;

// X1, X2, X3 and X5: what every client has through CaldaNorApiBaseClient.
public class CommonTests : IClassFixture<StandIn>
{
    private readonly StandIn _standIn;

    public CommonTests(StandIn standIn) => _standIn = standIn;

    [Fact]
    public async Task X1_each_registered_client_reaches_its_own_api()
    {
        var services = _standIn.Register();

        var answers = new ApiResponse[]
        {
            await _standIn.Client<IProviderApiClient>(services).GetProvidersAsync(null, null, null),
            await _standIn.Client<IOrderApiClient>(services).GetPurchaseAgreementsAsync(),
            await _standIn.Client<IAccountApiClient>(services).GetAccountsAsync(),
            await _standIn.Client<IWebhookApiClient>(services).GetWebhookListAsync(null, null, null, null),
            await _standIn.Client<IFulfillmentApiClient>(services).GetEducationalCareerListAsync(null, null, null, null),
            await _standIn.Client<IDevOpsApiClient>(services).GetRefreshListAsync(),
            await _standIn.Client<IEmailAdapterApiClient>(services).GetEmailsAsync(null, null),
        };

        Assert.All(answers, answer => Assert.Equal(HttpStatusCode.OK, answer.StatusCode));
    }

    [Fact]
    public async Task X2_a_token_is_fetched_once_and_reused_across_clients_with_the_same_client_id()
    {
        var tokenRequests = 0;
        var services = _standIn.Register(handler: () => new InspectingHandler(request =>
        {
            // Counted with Interlocked because the handler may run on threads other than the
            // test's.
            if (request.RequestUri.AbsolutePath == "/connect/token")
                Interlocked.Increment(ref tokenRequests);
        }));

        Assert.Equal(HttpStatusCode.OK, (await _standIn.Client<IAccountApiClient>(services).GetAccountsAsync()).StatusCode);
        Assert.Equal(HttpStatusCode.OK, (await _standIn.Client<IAccountApiClient>(services).GetAccountsAsync()).StatusCode);
        Assert.Equal(HttpStatusCode.OK, (await _standIn.Client<IOrderApiClient>(services).GetPurchaseAgreementsAsync()).StatusCode);

        // Two account calls and one order call, yet one token request: the token is reused across
        // calls and across client types sharing the client id.
        Assert.Equal(1, tokenRequests);
        Assert.NotEmpty(services.GetRequiredService<TokenManager.TokenManager>().GetToken(StandIn.ClientId).Token.Access_Token);
    }

    [Fact]
    public async Task X2_a_given_access_token_is_sent_as_it_is()
    {
        var services = _standIn.Register();
        var issued = await _standIn.Client<IAccountApiClient>(services).GetToken(
            new CaldaNorClientCredentials { AuthenticationApiClientId = StandIn.ClientId, AuthenticationApiClientSecret = StandIn.ClientSecret });

        var withIssuedToken = services.GetRequiredService<IAccountApiClient>();
        withIssuedToken.SetClientCredentials(new CaldaNorClientCredentials { AuthenticationApiClientId = "another-client", AccessToken = issued });
        Assert.Equal(HttpStatusCode.OK, (await withIssuedToken.GetAccountsAsync()).StatusCode);

        var withUnknownToken = services.GetRequiredService<IAccountApiClient>();
        withUnknownToken.SetClientCredentials(new CaldaNorClientCredentials
        {
            AuthenticationApiClientId = StandIn.ClientId,
            AuthenticationApiClientSecret = StandIn.ClientSecret,
            AccessToken = new Token { Access_Token = "not-issued", Expires_in = 3600 }
        });
        // These credentials could fetch a valid token, so the 401 shows the given unknown token
        // was sent instead of being replaced.
        Assert.Equal(HttpStatusCode.Unauthorized, (await withUnknownToken.GetAccountsAsync()).StatusCode);
    }

    [Fact]
    public async Task X2_the_subscription_key_is_sent_when_set()
    {
        using var standIn = new StandIn { SubscriptionKey = "sub-key" };
        var services = standIn.Register();
        var credentials = new CaldaNorClientCredentials { AuthenticationApiClientId = StandIn.ClientId, AuthenticationApiClientSecret = StandIn.ClientSecret };

        var withoutKey = services.GetRequiredService<IAccountApiClient>();
        withoutKey.SetClientCredentials(credentials);
        // Awaited before the key is put on the shared credentials object below, so this request
        // goes out without it.
        var refused = await withoutKey.GetAccountsAsync();

        var withKey = services.GetRequiredService<IAccountApiClient>();
        credentials.AuthenticationApiClientSubscriptionKey = "sub-key";
        withKey.SetClientCredentials(credentials);

        Assert.Equal(HttpStatusCode.Unauthorized, refused.StatusCode);
        Assert.Equal("missing or wrong subscription key", refused.Message);
        Assert.Equal(HttpStatusCode.OK, (await withKey.GetAccountsAsync()).StatusCode);
    }

    [Fact]
    public async Task X2_a_wrong_secret_ends_in_a_401_answer()
    {
        // The token endpoint refuses the wrong secret with 401; that status reaches the API call's
        // answer while Exception stays null, so a refused token is reported as a status, not as an
        // exception.
        var answer = await _standIn.Client<IAccountApiClient>(clientSecret: "wrong").GetAccountAsync(Guid.NewGuid());

        Assert.Equal(HttpStatusCode.Unauthorized, answer.StatusCode);
        Assert.Null(answer.Exception);

        // Credentials that get no token are not answered with the token of the credentials set before them.
        var client = _standIn.Client<IAccountApiClient>();
        Assert.Equal(HttpStatusCode.OK, (await client.GetAccountsAsync()).StatusCode);
        client.SetClientCredentials(new CaldaNorClientCredentials { AuthenticationApiClientId = "another-client", AuthenticationApiClientSecret = "wrong" });
        Assert.Equal(HttpStatusCode.Unauthorized, (await client.GetAccountsAsync()).StatusCode);
    }

    [Fact]
    public async Task X3_a_failed_answer_gives_its_status_and_message_and_an_exception_is_returned()
    {
        var logs = new FakeLogCollector();
        var client = _standIn.Client<IAccountApiClient>(_standIn.Register(loggerProvider: new FakeLoggerProvider(logs)));
        var unknown = Guid.NewGuid();

        var notFound = await client.GetAccountAsync(unknown);
        Assert.Equal(HttpStatusCode.NotFound, notFound.StatusCode);
        Assert.Equal($"account/accounts/{unknown} was not found", notFound.Message);

        // A bare array where a collection document is expected cannot be read.
        var unreadable = await client.GetJsonFromUriAsync<CollectionDto<JObject>>(new Uri($"{StandIn.Host}/order/v1/enumerations/OrderStatus"));
        Assert.IsAssignableFrom<Newtonsoft.Json.JsonException>(unreadable.Exception);
        Assert.Same(unreadable.Exception, logs.LatestRecord.Exception);
    }

    [Fact]
    public async Task X3_a_request_slower_than_the_default_timeout_gives_504()
    {
        // A first request warms the stand-in up, so that only the delayed request can take long.
        await _standIn.Client<IAccountApiClient>().GetAccountsAsync();
        // Only /account/ paths are delayed, so the /connect/token request still gets its token at
        // once and the 3000 ms delay falls on the API call alone, three times the 1000 ms default
        // timeout.
        var services = _standIn.Register(defaultTimeout: 1000, handler: () => new InspectingHandler(request =>
        {
            if (request.RequestUri.AbsolutePath.StartsWith("/account/"))
                return Task.Delay(3000);
            return Task.CompletedTask;
        }));
        var stopwatch = Stopwatch.StartNew();

        var answer = await _standIn.Client<IAccountApiClient>(services).GetAccountsAsync();

        // 2.5 s lies between the 1 s timeout and the 3 s delay, so passing shows the call was cut
        // off instead of waiting for the handler.
        Assert.True(stopwatch.Elapsed < TimeSpan.FromSeconds(2.5), $"took {stopwatch.Elapsed}");
        Assert.Equal(HttpStatusCode.GatewayTimeout, answer.StatusCode);
        Assert.Equal($"Request to {StandIn.Host}/account/v1/accounts Timeout > 1000ms", answer.Message);
    }

    [Fact]
    public async Task X5_raw_calls_create_read_patch_replace_and_delete_a_document()
    {
        var client = _standIn.Client<IProviderApiClient>();
        var created = await client.PostFromUriAsync<JObject>(new Uri($"{StandIn.Host}/provider/v1/notes"), new { Name = "first", Pages = 1 });
        var uri = new Uri($"{StandIn.Host}/provider/v1/notes/{created.Response["id"]}");

        Assert.Equal("first", (string)(await client.GetJsonFromUriAsync<JObject>(uri)).Response["Name"]);

        var patched = await client.PatchFromUriAsync<JObject>(uri, new[] { new { op = "replace", path = "/name", value = "second" } });
        Assert.Equal("second", (string)patched.Response["Name"]);
        Assert.Equal(1, (int)patched.Response["Pages"]);

        // PUT replaces the whole document, keeping only the id taken from the URI, so Pages is
        // gone.
        var replaced = await client.PutFromUriAsync<JObject>(uri, new { Name = "third" });
        Assert.Equal("third", (string)replaced.Response["Name"]);
        Assert.Null(replaced.Response["Pages"]);

        Assert.Equal(HttpStatusCode.NoContent, (await client.DeleteFromUriAsync<string>(uri)).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await client.GetJsonFromUriAsync<JObject>(uri)).StatusCode);
    }
}
