/*
 * Describes one services server by region, build, lobby, host name and port, with a flag for
 * secure connections.
 */
using BattleTech.Common.Events.Types;

namespace BattleTech.Common.Models
{
	public class ServicesServerInfo
	{
		public string Region { get; set; }
		public string BuildVersion { get; set; }
		public string LobbyID{ get; set; }
		public string Hostname { get; set; }
		public ushort Port { get; set; }
		public bool IsSecure { get; set; }
	}
}
