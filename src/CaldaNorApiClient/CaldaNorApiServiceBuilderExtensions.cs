/*
 * Registers the SDK's API clients and a shared token manager with a Microsoft dependency injection
 * container. Each public Add method builds that API's configuration object from the host, the
 * authentication endpoint, an optional version and an optional timeout. It then hands the
 * configuration to one generic helper, which registers it as a singleton and registers the client
 * interface as a transient service backed by an HTTP client factory. The methods return the same
 * collection, so calls can be chained. They can be made in any order, because nothing is resolved
 * until the container is built.
 */
using Microsoft.Extensions.DependencyInjection;
using CaldaNor.Sdk.CaldaNorApiClient.AccountApi;
using CaldaNor.Sdk.CaldaNorApiClient.EmailAdapterApi;
using CaldaNor.Sdk.CaldaNorApiClient.FulfillmentApi;
using CaldaNor.Sdk.CaldaNorApiClient.Models;
using CaldaNor.Sdk.CaldaNorApiClient.OrderApi;
using CaldaNor.Sdk.CaldaNorApiClient.ProviderApi;
using CaldaNor.Sdk.CaldaNorApiClient.DevOpsApi;
using CaldaNor.Sdk.CaldaNorApiClient.WebhookApi;
using CaldaNor.Sdk.TokenManager;

namespace CaldaNor.Sdk.CaldaNorApiClient
{
    // Extensions for IServiceCollection, which is used to register services in the DI container.
    public static class CaldaNorApiServiceBuilderExtensions
    {
        /// <summary>
        /// Adds the Token Manager to the IServiceCollection.
        /// </summary>
        public static IServiceCollection AddTokenManager(this IServiceCollection services)
        {
            // One instance is created here, at registration time, so every service that takes a
            // TokenManager from the container receives this same object for the container's
            // lifetime.
            var tokenManager = new TokenManager.TokenManager();

            services.AddSingleton(tokenManager);

            return services;
        }

        /// <summary>
        /// Adds the Provider API Client to the IServiceCollection.
        /// </summary>
        public static IServiceCollection AddCaldaNorProviderApiService(this IServiceCollection services, string apiHost, string authenticationEndpoint, string? apiVersion = default, int? defaultTimeout = default)
        {
            // When omitted, the optional version and timeout are passed through as null, and the
            // configuration's constructor decides what to do with them. The other Add methods
            // below follow this same two-step pattern with their own configuration and client
            // types.
            var configuration = new CaldaNorProviderApiConfiguration(apiHost, authenticationEndpoint, apiVersion, defaultTimeout);

            return AddCaldaNorApiService<IProviderApiClient, ProviderApiClient, CaldaNorProviderApiConfiguration>(services, configuration);
        }

        /// <summary>
        /// Adds the Order API Client to the IServiceCollection.
        /// </summary>
        public static IServiceCollection AddCaldaNorOrderApiService(this IServiceCollection services, string apiHost, string authenticationEndpoint, string? apiVersion = default, int? defaultTimeout = default)
        {
            var configuration = new CaldaNorOrderApiConfiguration(apiHost, authenticationEndpoint, apiVersion, defaultTimeout);

            return AddCaldaNorApiService<IOrderApiClient, OrderApiClient, CaldaNorOrderApiConfiguration>(services, configuration);
        }

        /// <summary>
        /// Adds the Account API Client to the IServiceCollection.
        /// </summary>
        public static IServiceCollection AddCaldaNorAccountApiService(this IServiceCollection services, string apiHost, string authenticationEndpoint, string? apiVersion = default, int? defaultTimeout = default)
        {
            var configuration = new CaldaNorAccountApiConfiguration(apiHost, authenticationEndpoint, apiVersion, defaultTimeout);

            return AddCaldaNorApiService<IAccountApiClient, AccountApiClient, CaldaNorAccountApiConfiguration>(services, configuration);
        }

        /// <summary>
        /// Adds the Webhook API Client to the IServiceCollection.
        /// </summary>
        public static IServiceCollection AddCaldaNorWebhookApiService(this IServiceCollection services, string apiHost, string authenticationEndpoint, string? apiVersion = default, int? defaultTimeout = default)
        {
            var configuration = new CaldaNorWebhookApiConfiguration(apiHost, authenticationEndpoint, apiVersion, defaultTimeout);

            return AddCaldaNorApiService<IWebhookApiClient, WebhookApiClient, CaldaNorWebhookApiConfiguration>(services, configuration);
        }

        /// <summary>
        /// Adds the Fulfillment API Client to the IServiceCollection.
        /// </summary>
        public static IServiceCollection AddCaldaNorFulfillmentApiService(this IServiceCollection services, string apiHost, string authenticationEndpoint, string? apiVersion = default, int? defaultTimeout = default)
        {
            var configuration = new CaldaNorFulfillmentApiConfiguration(apiHost, authenticationEndpoint, apiVersion, defaultTimeout);

            return AddCaldaNorApiService<IFulfillmentApiClient, FulfillmentApiClient, CaldaNorFulfillmentApiConfiguration>(services, configuration);
        }

        /// <summary>
        /// Adds the DevOps API Client to the IServiceCollection.
        /// </summary>
        public static IServiceCollection AddCaldaNorDevOpsApiService(this IServiceCollection services, string apiHost, string authenticationEndpoint, string? apiVersion = default, int? defaultTimeout = default)
        {
            var configuration = new CaldaNorDevOpsApiConfiguration(apiHost, authenticationEndpoint, apiVersion, defaultTimeout);

            return AddCaldaNorApiService<IDevOpsApiClient, DevOpsApiClient, CaldaNorDevOpsApiConfiguration>(services, configuration);
        }

        /// <summary>
        /// Adds the Email Adapter API Client to the IServiceCollection.
        /// </summary>
        public static IServiceCollection AddCaldaNorEmailAdapterApiService(this IServiceCollection services, string apiHost, string authenticationEndpoint, string? apiVersion = default, int? defaultTimeout = default)
        {
            var configuration = new CaldaNorEmailAdapterApiConfiguration(apiHost, authenticationEndpoint, apiVersion, defaultTimeout);

            return AddCaldaNorApiService<IEmailAdapterApiClient, EmailAdapterApiClient, CaldaNorEmailAdapterApiConfiguration>(services, configuration);
        }

        /// <summary>
        /// The constraints tie the three types together: the implementation must derive from the
        /// shared base client and implement the interface, and the configuration must derive from
        /// the base configuration. A client whose constructor asks for the concrete configuration
        /// type, as WebhookApiClient does, then finds the instance registered here.
        /// </summary>
        private static IServiceCollection AddCaldaNorApiService<TService, TImplementation, TConfiguration>(IServiceCollection services, TConfiguration configuration)
            where TService : class, ICaldaNorApiBaseClient
            where TImplementation : CaldaNorApiBaseClient, TService
            where TConfiguration : CaldaNorApiBaseConfiguration
        {
            // The instance is registered under its concrete type TConfiguration, which is inferred
            // from the argument. Calling the same Add method twice registers a second instance,
            // and resolving a single service then returns the last one registered.
            services.AddSingleton(configuration);
            // Registers TService as a typed HTTP client and also makes IHttpClientFactory
            // available, which client constructors such as WebhookApiClient's take.
            services.AddHttpClient<TService, TImplementation>();
            // This registration comes after the typed-client one, so resolving TService returns
            // it. The container then builds a new TImplementation on each resolution and supplies
            // its constructor arguments itself, including the factory.
            services.AddTransient<TService, TImplementation>();

            return services;
        }
    }
}
