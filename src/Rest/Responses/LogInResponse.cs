/*
 * Login reply holding the user id and name plus the user's projects, which arrive under the key
 * "projekti".
 */
using Newtonsoft.Json;
using RbmCommon.Rest.Models;

namespace RbmCommon.Rest.Responses
{
    public class LogInResponse : ResponseBase
    {
        [JsonProperty("user_id")]
        public int UserId { get; set; }

        [JsonProperty("username")]
        public string Username { get; set; }
        [JsonProperty("projekti")]
        public ProjectModel[] Projects { get; set; }
    }
}
