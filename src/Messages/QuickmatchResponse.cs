/*
 * Quickmatch response giving the server token, address and port, and whether this client is the
 * host.
 */
namespace BattleTech.Common.Messages
{
	public class QuickmatchResponse : BaseResponse
	{
		public string ServerToken { get; set; }
		public string ServerAddress { get; set; }
		public ushort Port { get; set; }
		public bool IsHost { get; set; }
	}
}
