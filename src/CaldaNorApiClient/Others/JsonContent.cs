/*
 * Wraps any object as an HTTP body, serialized to JSON by Newtonsoft and sent as UTF-8 text.
 */
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;

namespace CaldaNor.Sdk.CaldaNorApiClient.Others;

internal class JsonContent : StringContent
{
    internal JsonContent(object obj) : base(JsonConvert.SerializeObject(obj), Encoding.UTF8, "application/json")
    {
    }
}
