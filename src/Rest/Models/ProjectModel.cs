/*
 * Shape of one project in the service's JSON replies, used by the login and project creation
 * responses; Date stays a raw string.
 */
using Newtonsoft.Json;

namespace RbmCommon.Rest.Models
{
    public class ProjectModel
    {
        [JsonProperty("id")]
        public int Id { get; set; }
        [JsonProperty("title")]
        public string Title { get; set; }
        [JsonProperty("thumbnail")]
        public string Thumbnail { get; set; }
        [JsonProperty("permalink")]
        public string Permalink { get; set; }
        [JsonProperty("date")]
        public string Date { get; set; }
    }
}
