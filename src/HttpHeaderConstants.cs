/// <summary>
/// Holds the header name that carries the Azure API Management subscription key.
/// </summary>
internal static class HttpHeaderConstants
{
    internal const string SUBSCRIPTION_KEY = "Ocp-Apim-Subscription-Key";
}
