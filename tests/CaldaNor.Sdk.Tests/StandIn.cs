using CaldaNor.Sdk.CaldaNorApiClient;
using CaldaNor.Sdk.CaldaNorApiClient.Models;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace CaldaNor.Sdk.Tests;

/// <summary>
/// The stand-in platform (stubs/CaldaNorApi) hosted in-process, and the SDK's clients registered against it
/// as a caller registers them.
/// </summary>
public sealed class StandIn : WebApplicationFactory<Program>
{
    public const string Host = "http://localhost";
    public const string ClientId = "example-client";
    public const string ClientSecret = "example-secret";

    /// <summary>The stand-in's StandIn:SubscriptionKey setting; empty: not checked.</summary>
    public string SubscriptionKey { get; init; } = "";

    /// <summary>
    /// Runs when the host is first built, so SubscriptionKey must be set at construction (it is
    /// init-only) and takes effect for the whole fixture.
    /// </summary>
    protected override void ConfigureWebHost(IWebHostBuilder builder) => builder.UseSetting("StandIn:SubscriptionKey", SubscriptionKey);

    /// <summary>
    /// A service provider with the TokenManager and all seven clients; <paramref name="handler"/>, when given,
    /// stands between the clients and the stand-in; <paramref name="loggerProvider"/>, when given, gets their logs.
    /// </summary>
    public ServiceProvider Register(int? defaultTimeout = null, Func<DelegatingHandler> handler = null, ILoggerProvider loggerProvider = null)
    {
        var services = new ServiceCollection().AddTokenManager();
        if (loggerProvider != null)
            services.AddLogging(builder => builder.AddProvider(loggerProvider));
        services.ConfigureHttpClientDefaults(builder =>
        {
            builder.ConfigurePrimaryHttpMessageHandler(() => Server.CreateHandler());
            // A factory rather than an instance: the handler chain is built per client, and a
            // DelegatingHandler cannot be given a second inner handler.
            if (handler != null)
                builder.AddHttpMessageHandler(handler);
        });

        // The token endpoint is on the same host as the APIs.
        const string authenticationEndpoint = Host + "/connect/token";
        return services
            .AddCaldaNorProviderApiService(Host, authenticationEndpoint, defaultTimeout: defaultTimeout)
            .AddCaldaNorOrderApiService(Host, authenticationEndpoint, defaultTimeout: defaultTimeout)
            .AddCaldaNorAccountApiService(Host, authenticationEndpoint, defaultTimeout: defaultTimeout)
            .AddCaldaNorWebhookApiService(Host, authenticationEndpoint, defaultTimeout: defaultTimeout)
            .AddCaldaNorFulfillmentApiService(Host, authenticationEndpoint, defaultTimeout: defaultTimeout)
            .AddCaldaNorDevOpsApiService(Host, authenticationEndpoint, defaultTimeout: defaultTimeout)
            .AddCaldaNorEmailAdapterApiService(Host, authenticationEndpoint, defaultTimeout: defaultTimeout)
            .BuildServiceProvider();
    }

    /// <summary>A registered client with the stand-in's credentials set.</summary>
    public T Client<T>(IServiceProvider services = null, string clientSecret = ClientSecret) where T : ICaldaNorApiBaseClient
    {
        // With no provider given, each call registers and builds a new one.
        var client = (services ?? Register()).GetRequiredService<T>();
        client.SetClientCredentials(new CaldaNorClientCredentials { AuthenticationApiClientId = ClientId, AuthenticationApiClientSecret = clientSecret });
        return client;
    }

    /// <summary>Puts a document into a collection the SDK only reads, with the client's own PostFromUriAsync.</summary>
    public static async Task<T> Seed<T>(ICaldaNorApiBaseClient client, string path, T document)
    {
        // The path is relative to Host and has no leading slash.
        var response = await client.PostFromUriAsync<T>(new Uri($"{Host}/{path}"), document);
        // A seed that is not 201 Created fails the test here instead of in a later assertion.
        Assert.Equal(System.Net.HttpStatusCode.Created, response.StatusCode);
        return response.Response;
    }
}

/// <summary>Runs a test's own step on each request before passing it on.</summary>
public sealed class InspectingHandler(Func<HttpRequestMessage, Task> inspect) : DelegatingHandler
{
    public InspectingHandler(Action<HttpRequestMessage> inspect) : this(request => { inspect(request); return Task.CompletedTask; }) { }

    /// <summary>Lets the stand-in answer in pages of at most two items, as the platform may.</summary>
    public static DelegatingHandler SmallPages() => new InspectingHandler(request =>
    {
        // Only GET requests are rewritten, so list calls get pages of two and have to cover more
        // than one page.
        if (request.Method == HttpMethod.Get)
            request.RequestUri = CaldaNorApiClient.Extensions.UriExtensions.AddReplaceOrRemoveQueryArgument(request.RequestUri, "maxItemCount", "2");
    });

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        // The step runs before the request is sent, so it may change the request. WaitAsync ends
        // the wait on cancellation even if the step ignores it.
        await inspect(request).WaitAsync(cancellationToken);
        return await base.SendAsync(request, cancellationToken);
    }
}
