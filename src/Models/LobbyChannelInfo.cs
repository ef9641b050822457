/*
 * A lobby channel with an ID and a name; its lobby list is kept out of JSON and starts empty.
 */
using System.Collections.Generic;

using Newtonsoft.Json;

namespace BattleTech.Common.Models
{
	public class LobbyChannelInfo
	{
		public uint Id { get; set;}
		public string Name { get; set;}
		[JsonIgnore]
		public List<NetworkGameInfo> Lobbies { get; set;}

		public LobbyChannelInfo (uint id)
		{
			Id = id;
			Lobbies = new List<NetworkGameInfo> ();
		}
	}
}
