/*
 * Sends JSON GET, POST, PATCH, PUT and DELETE requests through one HttpClient with a bearer token,
 * and returns every outcome as an ApiResponse<T> instead of throwing for HTTP or network failures.
 * SetClientCredentials must be called first, because each request method starts with
 * SetupClientCredentials, which picks a token and writes it into the client's default headers. The
 * token comes from the credentials, then from the optional token manager, and only if both give
 * nothing usable does GetToken call the authentication endpoint and cache the result in the
 * manager. GetResult then awaits the send, keeps the raw body, and deserializes T or an error
 * message.
 */
using CaldaNor;
using CaldaNor.Sdk.CaldaNorApiClient.Models;
using CaldaNor.Sdk.CaldaNorApiClient.Others;
using CaldaNor.Sdk.TokenManager;
using CaldaNor.Sdk.TokenManager.Models;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace CaldaNor.Sdk.CaldaNorApiClient;

public class CaldaNorApiBaseClient : ICaldaNorApiBaseClient
{
    private CaldaNorApiBaseConfiguration _configuration { get; set; }
    private TokenManager.TokenManager _tokenManager { get; set; }
    private CaldaNorClientCredentials _clientCredentials { get; set; }
    protected Token _authToken { get; private set; }
    /// <summary>
    /// True only when a token exists and its ExpireDate is still after the current UTC time; a
    /// token expiring exactly now already counts as invalid.
    /// </summary>
    protected bool _authState => _authToken != null && _authToken.ExpireDate > DateTime.UtcNow;
    private readonly HttpClient _httpClient;
    private readonly ILogger _logger;

    public CaldaNorApiBaseClient
    (
        ILogger logger,
        CaldaNorApiBaseConfiguration configuration,
        IHttpClientFactory httpClientFactory,
        TokenManager.TokenManager tokenManager = null) 
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _configuration = configuration ?? throw new ArgumentNullException(nameof(configuration));
        // A null factory makes the null-conditional call yield null, which then throws
        // ArgumentNullException.
        _httpClient = httpClientFactory?.CreateClient() ?? throw new ArgumentNullException(nameof(httpClientFactory));
        _tokenManager = tokenManager;

        // Runs once per instance, so the Accept header and timeout apply to every request,
        // including the token call.
        SetupHttpClientDefaults();
    }

    public async Task<ApiResponse<T>> GetJsonFromUriAsync<T>(Uri uri)
    {
        // Without credentials or a usable token the request is never sent, and the caller gets a
        // locally built 401 response.
        if (!await SetupClientCredentials())
            return Unauthenticated<T>(uri);

        var request = new HttpRequestMessage()
        {
            Method = HttpMethod.Get,
            RequestUri = uri,
            Version = HttpVersion.Version11
        };

        // The send task is handed to GetResult unawaited, so exceptions from the network or a
        // timeout surface inside GetResult's try block and become an ApiResponse.
        var responseTask = _httpClient.SendAsync(request);
        return await GetResult<T>(uri, responseTask);
    }

    public async Task<ApiResponse<T>> PostFromUriAsync<T>(Uri uri, object input)
    {
        if (!await SetupClientCredentials())
            return Unauthenticated<T>(uri);

        var request = new HttpRequestMessage()
        {
            Method = HttpMethod.Post,
            RequestUri = uri,
            Version = HttpVersion.Version11,
            Content = new JsonContent(input)
        };

        var responseTask = _httpClient.SendAsync(request);
        return await GetResult<T>(uri, responseTask);
    }

    public async Task<ApiResponse<T>> PatchFromUriAsync<T>(Uri uri, object input)
    {
        // Unlike POST and PUT, PATCH serializes the body itself with camelCase names and enums as
        // strings. This runs before the credential check and outside GetResult's try, so a
        // serialization error reaches the caller as an exception.
        string json = JsonConvert.SerializeObject(input,
        new JsonSerializerSettings
        {
            ContractResolver = new CamelCasePropertyNamesContractResolver(),
            Converters = new List<JsonConverter>
            {
                new StringEnumConverter()
            }
        });

        if (!await SetupClientCredentials())
            return Unauthenticated<T>(uri);
        
        var request = new HttpRequestMessage()
        {
            Method = HttpMethod.Patch,
            RequestUri = uri,
            Version = HttpVersion.Version11,
            Content = new StringContent(json, Encoding.UTF8, "application/json")
        };

        var responseTask = _httpClient.SendAsync(request);
        return await GetResult<T>(uri, responseTask);
    }

    public async Task<ApiResponse<T>> PutFromUriAsync<T>(Uri uri, object input)
    {
        if (!await SetupClientCredentials())
            return Unauthenticated<T>(uri);

        var request = new HttpRequestMessage()
        {
            Method = HttpMethod.Put,
            RequestUri = uri,
            Version = HttpVersion.Version11,
            Content = new JsonContent(input)
        };

        var responseTask = _httpClient.SendAsync(request);
        return await GetResult<T>(uri, responseTask);
    }

    public async Task<ApiResponse<T>> DeleteFromUriAsync<T>(Uri uri)
    {
        if (!await SetupClientCredentials())
            return Unauthenticated<T>(uri);

        var request = new HttpRequestMessage()
        {
            Method = HttpMethod.Delete,
            RequestUri = uri,
            Version = HttpVersion.Version11
        };

        var responseTask = _httpClient.SendAsync(request);
        return await GetResult<T>(uri, responseTask);
    }

    /// <summary>
    /// Only stores the credentials; the token is resolved on the next request, not here.
    /// </summary>
    public void SetClientCredentials(CaldaNorClientCredentials clientCredentials)
        => _clientCredentials = clientCredentials;

    /// <summary>
    /// Setup default headers and default timeout when creating the client
    /// </summary>
    private void SetupHttpClientDefaults()
    {
        // Checks before adding so that a client already configured for application/json does not
        // get a duplicate Accept entry.
        if(!_httpClient.DefaultRequestHeaders.Accept.Any(h => h.MediaType.Equals("application/json")))
            _httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

        // The value is read as milliseconds, so 30000 gives a 30 second limit for every request
        // made with this client.
        if(_configuration?.DefaultTimeout is not null)
            _httpClient.Timeout = TimeSpan.FromMilliseconds(_configuration.DefaultTimeout);
    }

    // Gets token using credentials passed in through the SetClientCredentials(ClientCredentials clientCredentials) function
    private async Task<bool> SetupClientCredentials()
    {
        // Callers turn this false into a 401 response without contacting the server.
        if (_clientCredentials == null)
        {
            _logger.LogError($"SetupClientCredentials - Missing client credentials for authenticating client.");
            return false;
        }

        // Runs on every request and overwrites _authToken. With no AccessToken and no token
        // manager the result is null, so each request then fetches a new token from the endpoint.
        _authToken = _clientCredentials.AccessToken ?? _tokenManager?.GetToken(_clientCredentials.AuthenticationApiClientId)?.Token;
            
        if (!_authState)
        {
            // Fetches a new token only when the chosen one is missing or past its ExpireDate.
            _authToken = await GetToken(_clientCredentials);
            if (_authToken == null)
            {
                _logger.LogError("SetupClientCredentials - Unable to get auth token for " + _clientCredentials?.AuthenticationApiClientId + ".");
                return false;
            }
        }

        // This is a default header on the shared client, so it applies to all later requests from
        // this instance until it is replaced.
        _httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", _authToken.Access_Token);

        if (!String.IsNullOrEmpty(_clientCredentials.AuthenticationApiClientSubscriptionKey))
        {
            // Add would append a second value instead of replacing the first, so any existing key
            // is removed first.
            if (_httpClient.DefaultRequestHeaders.Contains(HttpHeaderConstants.SUBSCRIPTION_KEY))
                _httpClient.DefaultRequestHeaders.Remove(HttpHeaderConstants.SUBSCRIPTION_KEY);

            _httpClient.DefaultRequestHeaders.Add(HttpHeaderConstants.SUBSCRIPTION_KEY, _clientCredentials.AuthenticationApiClientSubscriptionKey);
        }

        return true;
    }

    /// <summary>
    /// Gets the token for this client
    /// </summary>
    public async Task<Token> GetToken(CaldaNorClientCredentials clientCreds)
    {
        // Caches the fetched token under the client id, so later calls to SetupClientCredentials
        // find it in the manager until it expires.
        var token = (await CallTokenApi(clientCreds)).Content;
        _tokenManager?.AddToken(clientCreds.AuthenticationApiClientId, token);

        return token;
    }

    /// <summary>
    /// The answer to a request that is not sent, because SetupClientCredentials got no valid auth token
    /// </summary>
    private static ApiResponse<T> Unauthenticated<T>(Uri uri) => new ApiResponse<T>
    {
        StatusCode = HttpStatusCode.Unauthorized,
        Url = uri.ToString(),
        Message = $"Request to {uri} was not sent: no valid auth token for the client credentials."
    };

    private async Task<ApiResponse<T>> GetResult<T>(Uri uri, Task<HttpResponseMessage> responseTask)
    {
        try
        {
            // Awaiting here, inside the try, is what lets send failures reach the catch below.
            var response = await responseTask;
            var raw = await response.Content.ReadAsStringAsync();

            var result = new ApiResponse<T>
            {
                StatusCode = response.StatusCode,
                Url = uri.ToString(),
                Raw = raw
            };

            // A body that cannot be read as T throws into the outer catch, which returns the
            // exception without a status code.
            if (response.IsSuccessStatusCode)
                result.Response = JsonConvert.DeserializeObject<T>(raw);
            else
            {
                try 
                {
                    // Error bodies are read as ApiResponse<object> only to take their Message. A
                    // non-JSON body is logged as a warning, Message stays null, and Raw still
                    // holds the text.
                    if (!string.IsNullOrWhiteSpace(raw))
                    {
                        var apiResponse = JsonConvert.DeserializeObject<ApiResponse<object>>(raw);
                        result.Message = apiResponse.Message;
                    }
                }
                catch
                {
                    _logger.LogWarning($"{nameof(GetResult)} - Request to {uri} was unsuccessfull and no error message could be deserialized.");
                }

                if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                    _logger.LogError($"{nameof(GetResult)} - Request to {uri} was unauthorized.");
            }

            return result;
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, ex.Message);

            // Outside the timeout case StatusCode keeps its enum default of 0, so callers must
            // check Exception.
            var result = new ApiResponse<T>
            {
                Exception = ex,
                Url = uri.ToString()
            };

            // HttpClient reports its own timeout as a cancellation whose inner exception is a
            // TimeoutException. That case is mapped to 504 with a message naming the configured
            // limit.
            if (ex.InnerException is TimeoutException)
            {
                var exTimeoutMsg = $"Request to {uri} Timeout > {_configuration.DefaultTimeout}ms";
                _logger.LogError(ex, exTimeoutMsg);
                result.StatusCode = HttpStatusCode.GatewayTimeout;
                result.Message = exTimeoutMsg;
            }
                
            return result;
        }
    }

    private async Task<ApiResponse<Token>> CallTokenApi(CaldaNorClientCredentials clientCreds)
    {
        // Posts the credential fields as form-url-encoded data. Exceptions here are not caught and
        // reach the caller of the request method.
        var httpContent = new FormUrlEncodedContent(clientCreds.GetTokenCredentials());
        var request = new HttpRequestMessage(HttpMethod.Post, new Uri(_configuration.AuthenticationEndpoint)) { Content = httpContent };

        var response = await _httpClient.SendAsync(request);
        // A failed status is only logged; the response is still passed to CreateAsync.
        if (!response.IsSuccessStatusCode)
            _logger.LogError("CallTokenApi - Unable to retrieve token for Client " + clientCreds.AuthenticationApiClientId);

        return await ApiResponse<Token>.CreateAsync(response);
    }

    protected void HandleException(Exception ex)
    {
        // Meant for derived clients. It only logs, picking the message by whether the inner
        // exception is a TimeoutException, and does not rethrow.
        if (ex.InnerException is TimeoutException)
            _logger.LogError(ex, $"Timeout exception occured in: {GetType().Name}.");
        else
            _logger.LogError(ex, $"An unhandled exception occured in: {GetType().Name}.");
    }
}
