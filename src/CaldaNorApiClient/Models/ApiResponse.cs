/*
 * Wraps an HTTP reply for callers, with status, message, raw text and any caught exception in the
 * base class and the typed payload in ApiResponse<T>. CreateAsync reads the body once as text and
 * routes it by status.
 */
using Newtonsoft.Json;
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace CaldaNor.Sdk.CaldaNorApiClient.Models
{
    public abstract class ApiResponse
    {
        public string? Url { get; set; }

        public HttpStatusCode StatusCode { get; set; }

        public string? Message { get; set; }

        [JsonIgnore]
        public string Raw { get; set; }

        [JsonIgnore]
        public Exception Exception { get; set; }

        /// <summary>
        /// The range on the numeric code is inclusive, so 204 counts as success and 199 and 300 do
        /// not. A StatusCode never set stays 0 and also reads as failure.
        /// </summary>
        [JsonIgnore]
        public bool IsSuccessStatusCode => (int)StatusCode >= 200 && (int)StatusCode <= 299;
    }

    public class ApiResponse<T> : ApiResponse
    {
        public T Response { get; set; }

        public T? Content { get; set; }

        public static async Task<ApiResponse<T>> CreateAsync(HttpResponseMessage response)
        {
            if (response is null)
                throw new ArgumentNullException(nameof(response));

            ApiResponse<T> result = new()
            {
                StatusCode = response.StatusCode,
            };

            string content = await response.Content.ReadAsStringAsync();

            // A success body is deserialized into Content. Any other status keeps the body text as
            // Message and leaves Content at its default.
            if (response.IsSuccessStatusCode)
            {
                result.Content = JsonConvert.DeserializeObject<T>(content);
            }
            else
            {
                result.Message = content;
            }

            return result;
        }
    }
}
