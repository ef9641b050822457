/*
 * Request and reply shapes for lobby control: starting, joining, answering a join, leaving,
 * kicking and relaying game data, each keyed by a BTLobbyID. Joining is a handshake.
 * JoinLobbyAsync carries a base64 request. RespondJoinLobbyAsync carries the approval and base64
 * response for a named player, the same two fields that JoinLobbyResponse exposes.
 */
using BattleTech.Common.Events.Types;
using BattleTech.Common.Messages;
using Newtonsoft.Json;
using ServiceStack;

namespace BattleTech.Common.Events
{
    /// <summary>
    /// Carries the sender's socket identifier; StartLobbyAsync inherits it.
    /// </summary>
    public class SSERequestBase
    {
        public string FromSocketIdentifier { get; set; }
    }

    public class PeerJoinRequest
    {
        public string SSPID { get; set; }
        public string Base64HandshakeRequest { get; set; }
    }

    [Route("/game/start")]
    [RouteType(HTTPRouteType.PUT)]
    public class StartLobbyAsync : SSERequestBase, IReturn<StartLobbyResponse>
    {
        public BTLobbyID LobbyId { get; set; }
    }

    public class StartLobbyResponse : BaseResponse
    { }

    [Route("/game/join")]
    public class JoinLobbyAsync : IReturn<JoinLobbyResponse>
    {
        public BTLobbyID LobbyId { get; set; }
        public string Base64HandshakeRequest { get; set; }
    }

    public class JoinLobbyResponse : BaseResponse
    {
        /// <summary>
        /// PlayerId and HasProcessed are JsonIgnore'd, so they live only on the object and are
        /// never written to or read from JSON.
        /// </summary>
        [JsonIgnore]
        public string PlayerId { get; set; }

        [JsonIgnore]
        public bool HasProcessed { get; set; }

        public bool IsApproved { get; set; }
        public string Base64HandshakeResponse { get; set; }
    }

    [Route("/game/join_response")]
    public class RespondJoinLobbyAsync
    {
        public BTLobbyID ForLobbyId { get; set; }
        public string ForPlayerId { get; set; }
        public string Message { get; set; }
        public bool IsApproved { get; set; }
        public string Base64HandshakeResponse { get; set; }
    }

    [Route("/game/leave")]
    public class LeaveLobbyAsync
    {
        public BTLobbyID LobbyId { get; set; }
        public string LeaveMessage { get; set; }
    }

    [Route("/game/kick")]
    public class KickPlayerLobbyAsync
    {
        public BTLobbyID LobbyId { get; set; }
        public string PlayerId { get; set; }
    }

    [Route("/game/data")]
    public class SendGameDataLobbyAsync
    {
        public BTLobbyID LobbyId { get; set; }
        /// <summary>
        /// The binary payload travels as base64 text, and TargetPlayerIds lists the recipients by
        /// id.
        /// </summary>
        public string[] TargetPlayerIds { get; set; }
        public string Base64Data { get; set; }
    }
}
