/*
 * Adds no fields, so it carries only Message and IsValidReponse from ResponseBase.
 */
using Newtonsoft.Json;
using RbmCommon.Rest.Models;

namespace RbmCommon.Rest.Responses
{
    public class MaterialCreateResponse : ResponseBase
    {

    }
}
