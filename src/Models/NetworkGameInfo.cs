/*
 * Full description of a hosted game, adding the host, player counts, addresses and channel
 * membership to the shared settings. New instances start joinable, with room for two players and
 * an empty channel list.
 */
using System;
using System.Collections.Generic;

using BattleTech.Common.Events.Types;
using BattleTech.Common.Messages.Validation;

using Newtonsoft.Json;

namespace BattleTech.Common.Models
{
	public class NetworkGameInfo : NetworkGameSettings, ICloneable
	{
		[RequiredField]
		public string HostPlayerId { get; set; }
		/// <summary>
		/// A bool marked required never fails validation, since its boxed value is never null.
		/// </summary>
		[RequiredField]
		public bool IsJoinable { get; set; }
		public byte PlayerCount { get; set; }
		public byte MaxPlayerCount { get; set; }
		public ushort SpectatorCount { get; set; }
		public string ServerVersion { get; set; }
		public BTLobbyID LobbyId { get; set; }
		// needs to be ordered by priority LocalIPv4, GlobalIPv4, LocalIPv6, GlobalIPv6
		public string[] LocalAddresses { get;set; }
		public string RemoteAddress { get; set;}
		public ushort Port { get; set;}
		public bool PasswordLocked { get; set; }
		public bool IsOnline { get; set; }
		public string HostPlayerName { get; set; }
		public DateTime CreationTime { get; set; }
		public List<uint> Channels { get; set; }

		public NetworkGameInfo ()
			: base()
		{
			this.Channels = new List<uint> ();
			this.MaxPlayerCount = 2;
			this.IsJoinable = true;
		}

		public object Clone()
		{
			// Copies by a JSON round trip, so lists and arrays in the copy are new objects, and
			// only what the serializer writes is carried over.
			var json = JsonConvert.SerializeObject (this);
			return JsonConvert.DeserializeObject<NetworkGameInfo> (json);
		}
	}	
}
