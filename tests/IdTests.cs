/*
 * Tests lobby and server ids: packing a lobby id into a string and reading it back, creator names
 * that are empty or non-ASCII, and tokens that come back lower case. Lobby-id equality ignores the
 * server and the letter case of the creator, but not a different creator. The four-byte server id
 * is compared by its content.
 */
using System;
using BattleTech.Common.Events.Types;
using Xunit;

namespace BattleTech.Common.Tests
{
	public class IdTests
	{
		/// <summary>
		/// A four-byte server id shared by the tests that need a non-local server.
		/// </summary>
		static readonly BTServerID Server = new BTServerID(new byte[] { 1, 2, 3, 4 });

		[Fact]
		public void LobbyIdRoundTripsThroughItsString()
		{
			var token = Guid.NewGuid().ToString();
			var lobby = BTLobbyID.Create(Server, token, "creator");

			var back = BTLobbyID.Create(lobby.ToString());

			Assert.Equal(token, back.ServerToken);
			Assert.Equal("creator", back.CreatorPlayerID);
			Assert.True(back.BattleTechServicesID == Server);
			Assert.False(back.IsLocal);
			// IsLocal also survives the string round trip.
			Assert.True(BTLobbyID.Create(BTLobbyID.CreateLocal(token, "creator").ToString()).IsLocal);
		}

		[Theory]
		[InlineData("")]
		[InlineData("Jäger-猎人")]
		public void CreatorOfAnyLengthRoundTrips(string creator)
		{
			var lobby = BTLobbyID.Create(Server, Guid.NewGuid().ToString(), creator);

			Assert.Equal(creator, BTLobbyID.Create(lobby.ToString()).CreatorPlayerID);
		}

		[Fact]
		public void UpperCaseTokenComesBackLowerCaseAndEqual()
		{
			var token = Guid.NewGuid().ToString().ToUpperInvariant();
			var lobby = BTLobbyID.CreateLocal(token, "creator");

			var back = BTLobbyID.Create(lobby.ToString());

			// The token comes back lower case, yet the two ids still compare equal.
			Assert.Equal(token.ToLowerInvariant(), back.ServerToken);
			Assert.True(lobby == back);
		}

		[Fact]
		public void LobbiesOnDifferentServersAreEqualAndHashAlike()
		{
			var token = Guid.NewGuid().ToString();
			var local = BTLobbyID.CreateLocal(token, "Creator");
			var remote = BTLobbyID.Create(Server, token, "creator");

			// The hash codes must match as well as Equals, so ids that compare equal also land
			// together in hashed collections.
			Assert.Equal(local, remote);
			Assert.Equal(local.GetHashCode(), remote.GetHashCode());
			Assert.True(local != BTLobbyID.CreateLocal(token, "other"));
		}

		[Fact]
		public void ServerIdTakesFourBytesAndComparesByContent()
		{
			// Three bytes throw a plain Exception. Value is the Base64 text of the four bytes.
			Assert.Throws<Exception>(() => new BTServerID(new byte[] { 1, 2, 3 }));
			Assert.Equal("AQIDBA==", Server.Value);
			Assert.True(Server == new BTServerID(new byte[] { 1, 2, 3, 4 }));
			Assert.True(Server != BTServerID.Local);
		}

		[Fact]
		public void ServerIdComparedWithNullIsNotEqual()
		{
			BTServerID none = null;

			// Comparing with null gives false both ways, and for this type even null == null is
			// false, so an == null check cannot detect a null id.
			Assert.False(Server == none);
			Assert.False(none == Server);
			Assert.False(none == null);
		}
	}
}
