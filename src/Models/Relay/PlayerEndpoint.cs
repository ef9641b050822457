/*
 * A player's local and external network endpoints, together with the target server token and the
 * player ID.
 */
using System.Net;

using BattleTech.Common.Json;
using Newtonsoft.Json;

namespace BattleTech.Common.Models.Relay
{
	public class PlayerEndpoint
	{
		public IPEndPoint LocalEndPoint { get; set; }
		public IPEndPoint ExternalEndPoint { get; set; }
		public string TargetServerToken { get; set; }
		public string PlayerID { get; set; }
	}
}
