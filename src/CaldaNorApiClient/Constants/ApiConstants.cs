/*
 * Internal default settings and the short names of the services the client reaches.
 */
namespace CaldaNor.Sdk.CaldaNorApiClient.Constants
{
    internal static class ApiConstants
    {
        internal const string DEFAULT_API_VERSION = "v1";
        /// <summary>
        /// 100000 milliseconds is 100 seconds.
        /// </summary>
        internal const int DEFAULT_TIMEOUT = 100000; // milliseconds

        /// <summary>
        /// Each value names one service area, matching the client interfaces for provider, order,
        /// account, webhook, fulfillment, devops and email adapter.
        /// </summary>
        internal const string PROVIDER_API = "provider";
        internal const string ORDER_API = "order";
        internal const string ACCOUNT_API = "account";
        internal const string WEBHOOK_API = "webhook";
        internal const string FULFILLMENT_API = "fulfillment";
        internal const string DEVOPS_API = "devops";
        internal const string EMAIL_ADAPTER_API = "email-adapter";
    }
}
