/*
 * Contracts for the matchmaking lobby routes: creating a lobby from game info and a token, which
 * returns the new lobby's ID, and setting an existing lobby's type.
 */
using BattleTech.Common.Events.Types;
using BattleTech.Common.Messages;
using BattleTech.Common.Messages.Validation;
using BattleTech.Common.Models;
using BattleTech.Common.Services;
using ServiceStack;

namespace BattleTech.Common.Events
{
    [Route ("/matchmaking/create_lobby")]
    public class CreateLobbyAsync : BaseRequest, ServiceStack.IReturn<CreateLobbyResponse>
    {
    	/// <summary>
    	/// Validation walks into GameInfo's own required fields and rejects an empty Token.
    	/// </summary>
    	[RequiredField]
    	public NetworkGameInfo GameInfo { get; set; }
    	[RequiredField]
    	public string Token { get; set; }
    }

    public class CreateLobbyResponse : BaseResponse
    {
        public BTLobbyID LobbyId { get; set; }
    }

    [Route("/matchmaking/lobby_type")]
    public class SetLobbyTypeAsync : BaseRequest, ServiceStack.IReturn<SetLobbyTypeResponse>
    {
        /// <summary>
        /// Neither field is marked required, so validation passes any such request.
        /// </summary>
        public BTLobbyID LobbyId { get; set; }
        public GameLobbyType LobbyType { get; set; }
    }

    public class SetLobbyTypeResponse : BaseResponse
    {
    }
}
