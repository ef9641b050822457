/*
 * Contracts for a keepalive on the host_keepalive route for one lobby, answered with an empty
 * response.
 */
using BattleTech.Common.Events.Types;
using BattleTech.Common.Messages;
using ServiceStack;
using BattleTech.Common.Messages.Validation;

namespace BattleTech.Common.Events
{
	[Route("/matchmaking/host_keepalive")]
	public class HostGameKeepaliveAsync : BaseRequest, ServiceStack.IReturn<HostGameKeepaliveResponse>
	{
		/// <summary>
		/// Validation fails when the lobby ID is null.
		/// </summary>
		[RequiredField]
		public BTLobbyID LobbyId { get; set; }
	}

	public class HostGameKeepaliveResponse : BaseResponse
	{
	}
}
