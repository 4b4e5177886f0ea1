/*
 * All verbs go through SendAsync. It builds the URL, adds the bearer header and the JSON body, and
 * sends with one shared HttpClient. It then reads the body as a string and throws on a status that
 * is not a success. Deserialize turns that string into the requested type. V2 methods deserialize
 * into Response<T>, and V3 methods deserialize straight into the payload type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Rendara.XamarinServiciosWebBase;

namespace Rendara.XamarinServiciosWeb
{
    /// <summary>
    /// HTTP client of the back-office service. "V3" calls return the payload as bare JSON, "V2"
    /// calls the <see cref="IResponse{T}"/> wrapper. A token that is not empty travels as
    /// "Authorization: Bearer". A failed request throws.
    /// </summary>
    public class ApiClient
    {
        private readonly string _baseEndpoint;
        /// <summary>
        /// One HttpClient per ApiClient is reused for all its requests; its timeout is set once, in
        /// the constructor.
        /// </summary>
        private readonly HttpClient _httpClient;

        public string Token { get; set; }

        public ApiClient(string baseEndpoint, int timeoutSegundos)
        {
            _baseEndpoint = baseEndpoint;
            _httpClient = new HttpClient { Timeout = TimeSpan.FromSeconds(timeoutSegundos) };
        }

        /// <summary>
        /// A non-null baseUrl replaces _baseEndpoint for this call only; no other method offers
        /// this override.
        /// </summary>
        protected internal async Task<T> GetAsyncV3<T>(string url, string token, IDictionary<string, string> parameters = null, string baseUrl = null)
        {
            return Deserialize<T>(await SendAsync(HttpMethod.Get, url, token, parameters, baseUrl, null));
        }

        protected internal async Task<IResponse<T>> GetAsyncV2<T>(string url, string token, IDictionary<string, string> parameters)
        {
            return Deserialize<Response<T>>(await SendAsync(HttpMethod.Get, url, token, parameters, null, null));
        }

        protected internal async Task<TResult> PostAsyncV3<TResult, TBody>(string url, string token, TBody body)
        {
            // The body is serialized with Json.NET's default settings, so a null body is still
            // sent as the JSON text null.
            return Deserialize<TResult>(await SendAsync(HttpMethod.Post, url, token, null, null, JsonConvert.SerializeObject(body)));
        }

        protected internal async Task<IResponse<TResult>> PostAsyncV2<TResult, TBody>(string url, string token, TBody body)
        {
            return Deserialize<Response<TResult>>(await SendAsync(HttpMethod.Post, url, token, null, null, JsonConvert.SerializeObject(body)));
        }

        protected internal async Task<T> DeleteAsyncV3<T>(string url, string token, IDictionary<string, string> parameters)
        {
            return Deserialize<T>(await SendAsync(HttpMethod.Delete, url, token, parameters, null, null));
        }

        private async Task<string> SendAsync(HttpMethod method, string url, string token, IDictionary<string, string> parameters,
                                             string baseUrl, string jsonBody)
        {
            // Disposing the request also disposes its content once the response has been read.
            using (var request = new HttpRequestMessage(method, BuildUrl(baseUrl ?? _baseEndpoint, url, parameters)))
            {
                if (!string.IsNullOrEmpty(token))
                {
                    request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
                }
                if (jsonBody != null)
                {
                    request.Content = new StringContent(jsonBody, Encoding.UTF8, "application/json");
                }
                // The rest of SendAsync does not need to resume on the caller's synchronization
                // context.
                using (var response = await _httpClient.SendAsync(request).ConfigureAwait(false))
                {
                    // The body is read before the status is checked, so the exception message can
                    // carry the server's error text.
                    var content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    if (!response.IsSuccessStatusCode)
                    {
                        // The message holds the numeric status, such as 404, then the method, the
                        // full URI with its query and the response body.
                        throw new HttpRequestException($"{(int)response.StatusCode} {method} {request.RequestUri}: {content}");
                    }
                    return content;
                }
            }
        }

        /// <summary>
        /// Joins base and path with one slash; a path that already ends with '?' takes the query
        /// as it is.
        /// </summary>
        private static string BuildUrl(string baseUrl, string url, IDictionary<string, string> parameters)
        {
            // A base of "api/" and a path of "/items" give "api/items"; if both are null, the
            // result is "/".
            var result = (baseUrl ?? string.Empty).TrimEnd('/') + "/" + (url ?? string.Empty).TrimStart('/');
            if (parameters != null && parameters.Count > 0)
            {
                // Keys and values are escaped; a null value becomes an empty one, as in "key=".
                var query = string.Join("&", parameters.Select(p => $"{Uri.EscapeDataString(p.Key)}={Uri.EscapeDataString(p.Value ?? string.Empty)}"));
                // With a parameter a=1, "items" gives "items?a=1", "items?x=2" gives
                // "items?x=2&a=1", and "items?" gives "items?a=1".
                result += result.EndsWith("?") ? query : (result.Contains("?") ? "&" : "?") + query;
            }
            return result;
        }

        private static T Deserialize<T>(string content)
        {
            // An empty or whitespace body gives default without calling Json.NET: null for a list
            // or a Response, and 0 for an int.
            return string.IsNullOrWhiteSpace(content) ? default(T) : JsonConvert.DeserializeObject<T>(content);
        }
    }
}
