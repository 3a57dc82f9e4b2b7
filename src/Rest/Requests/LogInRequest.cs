/*
 * JSON body posted by ExecuteLoginRequestAsync, with credentials under lowercase keys.
 */
using Newtonsoft.Json;

namespace RbmCommon.Rest.Requests
{
    public class LogInRequest
    {
        [JsonProperty("username")]
        public string Username { get; set; }
        [JsonProperty("password")]
        public string Password { get; set; }
    }
}
