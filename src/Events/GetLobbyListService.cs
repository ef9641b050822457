using System.Collections.Generic;
using BattleTech.Common.Messages;
using BattleTech.Common.Models;
using BattleTech.Common.Messages.Validation;
using ServiceStack;

namespace BattleTech.Common.Events
{
	/// <summary>
	/// Contracts for a parameterless GET on the matchmaking channels route, answered with a list of
	/// lobby channels.
	/// </summary>
	[Route ("/matchmaking/channels")]
	[RouteType (HTTPRouteType.GET)]
	public class GetLobbyChannelsAsync : BaseRequest, ServiceStack.IReturn<GetLobbyChannelsResponse>
	{
		public GetLobbyChannelsAsync ()
			: base()
		{
		}
	}

	public class GetLobbyChannelsResponse : BaseResponse
	{
		public List<LobbyChannelInfo> Channels { get; set;}

		public GetLobbyChannelsResponse ()
			: base()
		{
			// Starts empty rather than null, so a fresh response can be iterated at once.
			this.Channels = new List<LobbyChannelInfo> ();
		}
	}
}
