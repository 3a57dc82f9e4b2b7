/*
 * Project starts as an empty ProjectModel, so it is non-null when the reply omits the key.
 */
using Newtonsoft.Json;
using RbmCommon.Rest.Models;

namespace RbmCommon.Rest.Responses
{
    public class ProjectCreateResponse : ResponseBase
    {
        [JsonProperty("project")]
        public ProjectModel Project { get; set; } = new ProjectModel();
    }
}
