/*
 * Login request contract for an anonymous-auth route; only the player ID and session token are
 * required, and a null or empty one fails validation.
 */
using BattleTech.Common.Events.Types;
using BattleTech.Common.Messages;
using ServiceStack;
using BattleTech.Common.Messages.Validation;

namespace BattleTech.Common.Events
{
    [Route("/btauth/login")]
    [AnonymousAuthentication]
    public class LoginAsync : BaseRequest
    {
    	public string Email { get; set; }
		public string Callsign { get; set; }
    	[RequiredField]
    	public string PlayerId { get; set; }
    	[RequiredField]
        public string SessionToken { get; set; }
        public int ConnectionTimeout { get; set; }
        public LoginAsync()
        {
            // Defaults to -1 when no timeout is given.
            ConnectionTimeout = -1;
        }
    }
}
