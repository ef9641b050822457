using System;
using System.Collections.Generic;

using Newtonsoft.Json;
using BattleTech.Common.Events.Types;

namespace BattleTech.Common.Models
{
	/// <summary>
	/// Settings a game server is started with.
	/// </summary>
	public class GameServerConfiguration 
	{
		public BTLobbyID LobbyId { get; set; }
		public ushort Port { get; set; }
		public string Name { get; set; }
		public string PasswordHash { get; set; }
		/// <summary>
		/// Version has no setter; it is fixed by the constructor.
		/// </summary>
		public string Version { get; }
		public List<string> CompatibleVersions { get; set; }
		public bool LocalOnly { get; set; }
		// List of PlayerXUserIds who are not allowed to join
		public List<string> BanList { get; set; }
		// The CRC32 of the game mod files to verify that peer clients match
		public string CRC { get; set;}

		/// <summary>
		/// Defaults: local only, empty ban list, and the server's own version as the first
		/// compatible version.
		/// </summary>
		public GameServerConfiguration(string version)
		{
			LocalOnly = true;
			BanList = new List<string>();
			this.Version = version;
			// The passed in version is always supported.
			this.CompatibleVersions = new List<string>() { version };
		}
	}
}
