/*
 * Contracts for POSTing updated game info for an existing lobby, answered with an empty response.
 */
using BattleTech.Common.Events.Types;
using BattleTech.Common.Messages;
using BattleTech.Common.Models;
using ServiceStack;
using BattleTech.Common.Messages.Validation;

namespace BattleTech.Common.Events
{
    [Route("/matchmaking/update_lobby")]
    [RouteType (HTTPRouteType.POST)]
    public class UpdateLobbyInfoAsync : BaseRequest, ServiceStack.IReturn<UpdateLobbyInfoResponse>
    {
        /// <summary>
        /// Validation recurses into the game info, so its own required fields, such as the name and
        /// host player ID, must be set too.
        /// </summary>
        [RequiredField]
        public NetworkGameInfo GameInfo { get; set; }

        [RequiredField]
        public BTLobbyID LobbyId { get; set; }

    }

    public class UpdateLobbyInfoResponse : BaseResponse
    {
    }
}
