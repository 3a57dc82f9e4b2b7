/*
 * Wraps one HttpClient for the project web service and keeps a session that
 * ExecuteLoginRequestAsync has to open first. A successful login stores an expiry four hours ahead
 * and a token cut from the Set-Cookie header. Every other request method checks IsValidToken
 * before sending, and while it is false returns a new result carrying only a message, with no
 * network call. Replies are parsed with Newtonsoft.Json, and the shared ErrorMessage holds the
 * latest failure's message.
 */
using RbmCommon.Rest.Models;
using RbmCommon.Rest.Requests;
using RbmCommon.Rest.Responses;
using System;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Net.Http;
using System.Security.Claims;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace RbmCommon.Rest
{
    public class RestClientAPI : IDisposable
    {
        /// <summary>
        /// Used when the PROJECT_SERVICE_URL environment variable is not set.
        /// </summary>
        public const string BASE_URL_ADDRESS = "https://api.example/wp-json/service/";

        /// <summary>
        /// False until a login succeeds, because _tokenExpires starts at DateTimeOffset.MinValue,
        /// and false again once four hours have passed.
        /// </summary>
        public bool IsValidToken
        {
            get => DateTimeOffset.Now < _tokenExpires;
        }

        /// <summary>
        /// Overwritten by each failing call, so it describes only the most recent failure; only the
        /// two GET methods clear it first.
        /// </summary>
        public string ErrorMessage { get; private set; } = string.Empty;

        private DateTimeOffset _tokenExpires = DateTimeOffset.MinValue;
        private string _tokenKey = string.Empty;
        private readonly HttpClient _httpClient;
        public RestClientAPI()
        {
            var httpClientHandler = new HttpClientHandler();

            // Relative URIs are resolved against this base. A base without a trailing slash would
            // lose its last path segment when combined, so "login" would not be appended to the
            // full path.
            _httpClient = new HttpClient(httpClientHandler)
            {
                BaseAddress = new Uri(Environment.GetEnvironmentVariable("PROJECT_SERVICE_URL") ?? BASE_URL_ADDRESS),
            };
        }

        /// <summary>
        /// Disposing the client also disposes the handler passed to it in the constructor.
        /// </summary>
        public void Dispose()
        {
            _httpClient.Dispose();
        }

        /// <summary>
        /// Posts body as JSON with no Authorization header. The reply is deserialized into T
        /// whatever the status, and IsValidReponse records whether the status was 2xx.
        /// </summary>
        public async Task<T> ExecutePostRequestAsync<T>(string uri, object body) where T : ResponseBase, new()
        {
            if (IsValidToken == false)
            {
                return new T { Message = "Token expired" };
            }

            using (var requestResult = await _httpClient.PostAsync(uri, new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json")).ConfigureAwait(false))
            {
                var response = Newtonsoft.Json.JsonConvert.DeserializeObject<T>(await requestResult.Content.ReadAsStringAsync());

                response.IsValidReponse = requestResult.IsSuccessStatusCode;
                if (requestResult.IsSuccessStatusCode == false)
                {
                    ErrorMessage = response.Message;
                }

                return response;
            }
        }

        /// <summary>
        /// Same as the overload above, but passes the token to PostAsync so the send can be
        /// cancelled.
        /// </summary>
        public async Task<T> ExecutePostRequestAsync<T>(string uri, object body, CancellationToken cancellationToken) where T : ResponseBase, new()
        {
            if (IsValidToken == false)
            {
                return new T { Message = "Token expired" };
            }

            using (var requestResult = await _httpClient.PostAsync(uri, new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json"), cancellationToken).ConfigureAwait(false))
            {
                var response = Newtonsoft.Json.JsonConvert.DeserializeObject<T>(await requestResult.Content.ReadAsStringAsync());

                response.IsValidReponse = requestResult.IsSuccessStatusCode;
                if (requestResult.IsSuccessStatusCode == false)
                {
                    ErrorMessage = response.Message;
                }

                return response;
            }
        }

        /// <summary>
        /// Skips the IsValidToken check because this is the call that sets the token. On success,
        /// the expiry is fixed at four hours from now regardless of the token's contents. The token
        /// is taken from the first Set-Cookie value, or is empty when that header is absent.
        /// </summary>
        public async Task<LogInResponse> ExecuteLoginRequestAsync(LogInRequest body)
        {
            using (var requestResult = await _httpClient.PostAsync("login", new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json")).ConfigureAwait(false))
            {
                var response = Newtonsoft.Json.JsonConvert.DeserializeObject<LogInResponse>(await requestResult.Content.ReadAsStringAsync());

                response.IsValidReponse = requestResult.IsSuccessStatusCode;
                if (requestResult.IsSuccessStatusCode)
                {
                    _tokenExpires = DateTime.Now.AddHours(4);
                    _tokenKey = ParseToken(requestResult.Headers.TryGetValues("Set-Cookie", out var cookies) ? cookies.FirstOrDefault() : null);
                }
                else
                {
                    ErrorMessage = response.Message;
                }

                return response;
            }
        }

        public async Task<T> ExecuteGetRequestAsync<T>(string uri) where T : ResponseBase, new()
        {
            ErrorMessage = string.Empty;

            if (IsValidToken == false)
            {
                return new T { Message = "Token expired" };
            }

            // A new request message carries the Bearer header, so the token is attached per
            // request rather than to the shared client.
            using (var requestMessage = new HttpRequestMessage(HttpMethod.Get, uri))
            {
                requestMessage.Headers.Add("Authorization", "Bearer " + _tokenKey);

                using (var requestResult = await _httpClient.SendAsync(requestMessage).ConfigureAwait(false))
                {
                    var response = Newtonsoft.Json.JsonConvert.DeserializeObject<T>(await requestResult.Content.ReadAsStringAsync());

                    response.IsValidReponse = requestResult.IsSuccessStatusCode;
                    if (requestResult.IsSuccessStatusCode == false)
                    {
                        ErrorMessage = response.Message;
                    }

                    return response;
                }
            }
        }

        /// <summary>
        /// T need not derive from ResponseBase. The bool reports success, a failed status puts the
        /// HTTP reason phrase in ErrorMessage, and every failure returns a new T instead of reading
        /// the body.
        /// </summary>
        public async Task<Tuple<bool, T>> ExecuteGetRequestGenericAsync<T>(string uri) where T : new()
        {
            if(IsValidToken == false)
            {
                ErrorMessage = "Invalid Token";
                return new Tuple<bool, T>(false, new T());
            }

            ErrorMessage = string.Empty;

            using (var requestMessage = new HttpRequestMessage(HttpMethod.Get, uri))
            {
                requestMessage.Headers.Add("Authorization", "Bearer " + _tokenKey);

                using (var requestResult = await _httpClient.SendAsync(requestMessage).ConfigureAwait(false))
                {
                    var content = await requestResult.Content.ReadAsStringAsync();
                    if (requestResult.IsSuccessStatusCode == false)
                    {
                        ErrorMessage = requestResult.ReasonPhrase;
                        return new Tuple<bool, T>(false, new T());
                    }

                    var response = Newtonsoft.Json.JsonConvert.DeserializeObject<T>(content);
                    return new Tuple<bool, T>(true, response);
                }
            }
        }

        /// <summary>
        /// Reads the JWT's claims without validating it and returns the "exp" claim as Unix
        /// seconds, or -1 when that claim is absent.
        /// </summary>
        private long GetTokenUnixExpirationTime(string token)
        {
            var handler = new JwtSecurityTokenHandler();
            var jwtSecurityToken = handler.ReadJwtToken(token);
            var tokenExps = jwtSecurityToken.Claims.FirstOrDefault(x => x.Type == "exp");
            if(tokenExps != null)
            {
                return Convert.ToInt64(tokenExps.Value);
            }

            return -1;
        }

        private DateTimeOffset GetTokenExpirationTime(long seconds)
        {
            return DateTimeOffset.FromUnixTimeSeconds(seconds).ToLocalTime();
        }

        /// <summary>
        /// Skips the first 14 characters, the length of "Authorization=", without checking them,
        /// then takes everything up to the first ';'. For "Authorization=xyz; Path=/", the start is
        /// 14 and the length is 17 - 14 = 3, giving "xyz". A null cookie gives an empty string.
        /// </summary>
        private string ParseToken(string token)
        {
            if(token == null)
            {
                return string.Empty;
            }

            var authorizationIndex = "Authorization=".Length;
            var tokenFinishIndex = token.IndexOf(';') - authorizationIndex;

            return token.Substring(authorizationIndex, tokenFinishIndex);
        }

    }
}
