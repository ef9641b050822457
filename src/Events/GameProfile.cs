/*
 * Request and reply shapes for per-namespace game profiles. A GET passes the namespace in the
 * query string, while the PUT and POST bodies carry the namespace and a username. The GET reply
 * derives from ParadoxGameProfile instead of ParadoxResponseBase, so it declares its own Result,
 * ErrorCode and ErrorMessage.
 */
using System;
using Newtonsoft.Json;
using ServiceStack;

namespace BattleTech.Common.Events
{
    [Route("/profiles?namespace={Namespace}")]
    [RouteType(HTTPRouteType.GET)]
    public class GetParadoxGameProfileAsync : IReturn<GetParadoxGameProfileResponse>
    {
        [JsonIgnore]
        public string Namespace { get; set; }
    }

    public class GetParadoxGameProfileResponse : ParadoxGameProfile
    {
        [JsonProperty("result")]
        public string Result { get; set; }

        [JsonProperty("errorCode")]
        public string ErrorCode { get; set; }

        [JsonProperty("errorMessage")]
        public string ErrorMessage { get; set; }

        [JsonIgnore]
        public bool IsError
        {
            // Same rule as ParadoxResponseBase.IsError but kept separately, so a change to one
            // does not reach the other.
            get { return string.IsNullOrEmpty(Result) || Result.Equals("Failure", StringComparison.InvariantCultureIgnoreCase); }
        }
    }

    [Route("/profiles")]
    [RouteType(HTTPRouteType.PUT)]
    public class UpdateParadoxGameProfileAsync : IReturn<UpdateParadoxGameProfileResponse>
    {
        [JsonProperty("namespace")]
        public string Namespace { get; set; }

        [JsonProperty("username")]
        public string Username { get; set; }
    }

    public class UpdateParadoxGameProfileResponse : ParadoxResponseBase
    {
    }

    /// <summary>
    /// Same body as UpdateParadoxGameProfileAsync; only the route type differs.
    /// </summary>
    [Route("/profiles")]
    [RouteType(HTTPRouteType.POST)]
    public class CreateParadoxGameProfileAsync : IReturn<CreateParadoxGameProfileResponse>
    {
        [JsonProperty("namespace")]
        public string Namespace { get; set; }

        [JsonProperty("username")]
        public string Username { get; set; }
    }

    public class CreateParadoxGameProfileResponse : ParadoxResponseBase
    {
    }
}
