/*
 * Batched read request and reply for play-by-post messages. The request holds ReadRequest entries,
 * each naming a lobby and a socket token. The reply holds SocketMessageCache entries, each tied to
 * a lobby and a token, with its packets keyed by a long.
 */
using System.Collections.Generic;
using BattleTech.Common.Events.Types;
using BattleTech.Common.Messages;
using BattleTech.Common.Messages.Validation;
using ServiceStack;

namespace BattleTech.Common.Events
{
    [Route("/playbypost/read")]
	public class PlayByPostReadAsync : BaseRequest, IReturn<PlayByPostReadResponse>
	{
		public List<ReadRequest> Requests { get; set; }

		public PlayByPostReadAsync()
		{
			// Starts empty, so ReadRequest entries can be added directly.
			this.Requests = new List<ReadRequest>();
		}

		public class ReadRequest
		{
			[RequiredField]
			public long LastMessageID { get; set; }
			/// <summary>
			/// A null Limit leaves the count unset, and LastMessageID stays at 0 unless it is
			/// assigned after construction.
			/// </summary>
			public int? Limit { get; set; }

			[RequiredField]
			public BTLobbyID LobbyID { get; set; }

			[RequiredField]
			public string SocketToken { get; set; }

			public ReadRequest(BTLobbyID lobbyId, string socketId)
			{
				this.SocketToken = socketId;
				this.LobbyID = lobbyId;
			}
		}
	}

	public class PlayByPostReadResponse : BaseResponse
	{
		public List<SocketMessageCache> Messages { get; set; }

		public PlayByPostReadResponse()
		{
			this.Messages = new List<SocketMessageCache>();
		}

		public class SocketMessageCache
		{
			public Dictionary<long, PBPPacket> Messages { get; set; }
			public BTLobbyID LobbyId { get; set; }
			public string SocketToken{ get; set; }

			public SocketMessageCache()
			{
				this.Messages = new Dictionary<long, PBPPacket>();
			}
		}
	}
}
