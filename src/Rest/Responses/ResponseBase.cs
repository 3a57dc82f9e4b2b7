/*
 * Message comes from the JSON reply. IsValidReponse is JsonIgnore and is set afterwards by
 * RestClientAPI from the HTTP status.
 */
using Newtonsoft.Json;

namespace RbmCommon.Rest.Responses
{
    public class ResponseBase
    {
        [JsonProperty("message")]
        public string Message { get; set; } = string.Empty;

        [JsonIgnore]
        public bool IsValidReponse { get; set; }
    }
}
