/*
 * JSON body for creating a project, with four string fields under lowercase keys; a field left
 * null is written as JSON null.
 */
using Newtonsoft.Json;

namespace RbmCommon.Rest.Requests
{
    public class ProjectCreateRequest
    {
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("description")]
        public string Description { get; set; }
        [JsonProperty("location")]
        public string Location { get; set; }
        [JsonProperty("owner")]
        public string Owner { get; set; }
    }
}
