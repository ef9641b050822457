/*
 * Tests the play-by-post messages. A send request, a batched read request and a read response
 * holding per-socket message caches all validate and round-trip through JSON. A packet's bytes
 * travel only as Base64Data, and a send without a sender socket token fails validation.
 */
using System;
using BattleTech.Common.Events;
using BattleTech.Common.Events.Types;
using BattleTech.Common.Messages;
using Newtonsoft.Json;
using Xunit;

namespace BattleTech.Common.Tests
{
	public class PlayByPostTests
	{
		/// <summary>
		/// One local lobby id shared by all the tests; its token is new on each run.
		/// </summary>
		static readonly BTLobbyID Lobby = BTLobbyID.CreateLocal(Guid.NewGuid().ToString(), "host");

		[Fact]
		public void SendAndReadMessagesValidateAndRoundTrip()
		{
			// Data and Base64Data are two views of one value: setting Data to the bytes 1, 2, 3
			// gives Base64Data "AQID".
			var packet = new PBPPacket { Data = new byte[] { 1, 2, 3 }, SenderSocketID = "socket-a" };
			var send = new PlayByPostSendAsync { LobbyId = Lobby, SenderSocketToken = "socket-a" };
			send.Messages.Add(packet);
			var read = new PlayByPostReadAsync();
			read.Requests.Add(new PlayByPostReadAsync.ReadRequest(Lobby, "socket-b") { LastMessageID = 7, Limit = 20 });
			var response = new PlayByPostReadResponse();
			var cache = new PlayByPostReadResponse.SocketMessageCache { LobbyId = Lobby, SocketToken = "socket-b" };
			// The cache's Messages is keyed by an integer, so the key 8 has to come back from
			// JSON, where the key is written as text.
			cache.Messages[8] = packet;
			response.Messages.Add(cache);

			Assert.Equal("AQID", packet.Base64Data);
			Assert.True(send.TryValidate(out _));
			Assert.True(read.TryValidate(out _));

			var sendBack = JsonConvert.DeserializeObject<PlayByPostSendAsync>(JsonConvert.SerializeObject(send));
			// Requests is a list, and element 0 is the single read request added above.
			var readBack = JsonConvert.DeserializeObject<PlayByPostReadAsync>(JsonConvert.SerializeObject(read)).Requests[0];
			var responseBack = JsonConvert.DeserializeObject<PlayByPostReadResponse>(JsonConvert.SerializeObject(response)).Messages[0];

			Assert.Equal(Lobby, sendBack.LobbyId);
			Assert.Equal(new byte[] { 1, 2, 3 }, sendBack.Messages[0].Data);
			Assert.Equal("socket-a", sendBack.Messages[0].SenderSocketID);
			Assert.Equal(Lobby, readBack.LobbyID);
			Assert.Equal("socket-b", readBack.SocketToken);
			Assert.Equal(7, readBack.LastMessageID);
			Assert.Equal(20, readBack.Limit);
			Assert.Equal(Lobby, responseBack.LobbyId);
			Assert.Equal(new byte[] { 1, 2, 3 }, responseBack.Messages[8].Data);
		}

		[Fact]
		public void UnsetBase64DataReadsAsEmptyArray()
		{
			// A packet whose Base64Data was never set still reads Data as an empty array, not
			// null.
			Assert.Empty(new PBPPacket().Data);
		}

		[Fact]
		public void OnlyBase64DataGoesIntoJson()
		{
			var json = JsonConvert.SerializeObject(new PBPPacket { Data = new byte[] { 1, 2, 3 } });

			Assert.Contains("\"Base64Data\":\"AQID\"", json);
			// Data is not written, so the bytes reach JSON only once, as Base64Data; the round
			// trip above shows Data is rebuilt from it.
			Assert.DoesNotContain("\"Data\"", json);
		}

		[Fact]
		public void SendWithoutSenderSocketTokenFails()
		{
			var send = new PlayByPostSendAsync { LobbyId = Lobby };

			Assert.False(send.TryValidate(out string errors));
			// The error text names the request class and the property that failed.
			Assert.Contains("(Request: PlayByPostSendAsync) SenderSocketToken", errors);
		}
	}
}
