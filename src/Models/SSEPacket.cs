/*
 * Carries string data from one socket to a list of destination sockets, which starts empty.
 */
using System.Collections.Generic;

using Newtonsoft.Json;

namespace BattleTech.Common.Models
{
	public class SSEPacket
	{
		public string FromSocketIdentifier { get; set; }
		public List<string> DestinationSocketIdentifiers { get; set; }
		public string Data { get; set; }

		public SSEPacket(string fromSocket)
		{
			this.FromSocketIdentifier = fromSocket;
			this.DestinationSocketIdentifiers = new List<string> ();
		}
	}
}
