/*
 * Tests request validation. TryValidate returns false and writes one line per failing required
 * field, each tagged with the model class and the request name. Null and empty strings both fail,
 * while value-type fields left at default or false still pass. A request with no required fields
 * validates with an empty error string.
 */
using System;
using BattleTech.Common;
using BattleTech.Common.Events;
using BattleTech.Common.Events.Types;
using BattleTech.Common.Messages;
using BattleTech.Common.Models;
using Xunit;

namespace BattleTech.Common.Tests
{
	public class ValidationTests
	{
		/// <summary>
		/// Builds a create-lobby request whose name, host and token each test can leave null or
		/// empty.
		/// </summary>
		static CreateLobbyAsync Lobby(string name, string host, string token)
		{
			return new CreateLobbyAsync { GameInfo = new NetworkGameInfo { Name = name, HostPlayerId = host }, Token = token };
		}

		[Fact]
		public void MissingNameFailsUntilSet()
		{
			var request = Lobby(null, "host", "token");

			Assert.False(request.TryValidate(out string errors));
			// The exact line gives the model class in brackets, the request name, the field and
			// fixed text, and a trailing Environment.NewLine ends even the last line.
			Assert.Equal("[NetworkGameInfo] (Request: CreateLobbyAsync) Name is a required field and must not be null or empty." + Environment.NewLine, errors);

			request.GameInfo.Name = "Solaris";
			Assert.True(request.TryValidate(out errors));
			// On success the errors text is an empty string, not null.
			Assert.Equal(string.Empty, errors);
		}

		[Theory]
		[InlineData(null)]
		[InlineData("")]
		public void NullAndEmptyStringsFail(string token)
		{
			Assert.False(Lobby("game", "host", token).TryValidate(out string errors));
			Assert.Contains("(Request: CreateLobbyAsync) Token", errors);
		}

		[Fact]
		public void EachFailureGivesItsOwnLine()
		{
			Assert.False(Lobby("", null, "token").TryValidate(out string errors));

			// Removing empty entries drops the trailing line break, so two failures give exactly
			// two lines. The checks below do not depend on their order.
			var lines = errors.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
			Assert.Equal(2, lines.Length);
			Assert.Contains(lines, line => line.StartsWith("[NetworkGameInfo] (Request: CreateLobbyAsync) HostPlayerId "));
			Assert.Contains(lines, line => line.StartsWith("[NetworkGameInfo] (Request: CreateLobbyAsync) Name "));
		}

		[Fact]
		public void RequiredValueTypesNeverFail()
		{
			var request = Lobby("game", "host", "token");
			request.GameInfo.IsJoinable = false;
			var packet = new PBPPacket { MessageType = default(PBPMessageType), Base64Data = "AQID", SenderSocketID = "socket" };
			var read = new PlayByPostReadAsync.ReadRequest(BTLobbyID.CreateLocal(Guid.NewGuid().ToString(), "creator"), "socket");

			Assert.True(request.TryValidate(out _));
			// DataObjectValidator.TryValidation checks a model directly, without a request around
			// it.
			Assert.True(DataObjectValidator.TryValidation(packet, out _));
			Assert.True(DataObjectValidator.TryValidation(read, out _));
		}

		[Fact]
		public void MessageWithoutRequiredFieldsPasses()
		{
			Assert.True(new SetLobbyTypeAsync().TryValidate(out string errors));
			Assert.Equal(string.Empty, errors);
		}
	}
}
