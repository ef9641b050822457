/*
 * Contracts for an anonymous, parameterless GET on the client ops route, answered with a single
 * target URL string.
 */
using BattleTech.Common.Events.Types;
using BattleTech.Common.Messages;
using BattleTech.Common.Models;
using ServiceStack;

namespace BattleTech.Common.Events
{
    [Route("/client/ops")]
    [RouteType(HTTPRouteType.GET)]
    [AnonymousAuthentication]
    public class GetOPSTargetAsync : BaseRequest, ServiceStack.IReturn<GetOPSTargetResponse>
    {
    }

    public class GetOPSTargetResponse : BaseResponse
    {
        public string TargetURL { get; set; }
    }
}
