/*
 * Send request that carries play-by-post packets from one socket token into a lobby, with an
 * optional destination token.
 */
using System.Collections.Generic;
using BattleTech.Common.Events.Types;
using BattleTech.Common.Messages;
using BattleTech.Common.Messages.Validation;
using ServiceStack;

namespace BattleTech.Common.Events
{
	[Route("/playbypost/send")]
	public class PlayByPostSendAsync : BaseRequest, IReturn<PlayByPostSendResponse>
	{
		[RequiredField]
		public BTLobbyID LobbyId { get; set; }

		[RequiredField]
		public string SenderSocketToken { get; set; }

		[RequiredField]
		public List<PBPPacket> Messages { get; set; }

		public string DestinationSocketToken { get; set; }

		public PlayByPostSendAsync()
		{
			// Messages starts as an empty list, so callers can add packets instead of assigning a
			// list.
			this.Messages = new List<PBPPacket>();
		}
	}

	public class PlayByPostSendResponse : BaseResponse
	{}
}
