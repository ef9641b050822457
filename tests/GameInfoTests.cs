/*
 * Tests the game and server models: the defaults of a new NetworkGameInfo and
 * GameServerConfiguration, a Clone that gives new address and channel collections with equal
 * contents, and that a channel's lobby list is left out of its JSON.
 */
using System;
using BattleTech.Common.Events.Types;
using BattleTech.Common.Models;
using Newtonsoft.Json;
using Xunit;

namespace BattleTech.Common.Tests
{
	public class GameInfoTests
	{
		[Fact]
		public void NewGameAndServerHaveTheirDefaults()
		{
			var game = new NetworkGameInfo();
			var server = new GameServerConfiguration("1.7.0");

			// A new game has two players, is joinable and has no channels. The version passed to
			// the server constructor becomes its only compatible version, and the server starts
			// local-only with an empty ban list.
			Assert.Equal(2, game.MaxPlayerCount);
			Assert.True(game.IsJoinable);
			Assert.Empty(game.Channels);
			Assert.True(server.LocalOnly);
			Assert.Empty(server.BanList);
			Assert.Equal(new[] { "1.7.0" }, server.CompatibleVersions);
		}

		[Fact]
		public void CloneIsDeep()
		{
			var game = new NetworkGameInfo
			{
				Name = "game",
				HostPlayerId = "host",
				LocalAddresses = new[] { "192.0.2.1", "fe80::1" },
				LobbyId = BTLobbyID.CreateLocal(Guid.NewGuid().ToString(), "host")
			};
			game.Channels.Add(3);

			var clone = (NetworkGameInfo)game.Clone();

			// NotSame together with Equal checks that the clone has its own collection with the
			// same items, so editing one game's lists leaves the other alone.
			Assert.NotSame(game.LocalAddresses, clone.LocalAddresses);
			Assert.Equal(game.LocalAddresses, clone.LocalAddresses);
			Assert.NotSame(game.Channels, clone.Channels);
			Assert.Equal(game.Channels, clone.Channels);
			Assert.Equal(game.LobbyId, clone.LobbyId);
			Assert.True(clone.LobbyId.IsLocal);
			Assert.Equal("game", clone.Name);
		}

		[Fact]
		public void ChannelLobbiesStayOutOfJson()
		{
			var channel = new LobbyChannelInfo(4) { Name = "open" };
			channel.Lobbies.Add(new NetworkGameInfo());

			// Only Id and Name are written; the lobby added just above is excluded.
			Assert.Equal("{\"Id\":4,\"Name\":\"open\"}", JsonConvert.SerializeObject(channel));
		}
	}
}
