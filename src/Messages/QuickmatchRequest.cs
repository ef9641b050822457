/*
 * Quickmatch request carrying string tags; nothing is required, and Tags may be null.
 */
using System.Collections.Generic;

namespace BattleTech.Common.Messages
{
    public class QuickmatchRequest : BaseRequest
    {
    	public Dictionary<string, string> Tags { get; set; }
    }
}
