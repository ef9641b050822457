/*
 * Login response adding a session ticket and user ID to the base status fields.
 */
using BattleTech.Common.Messages;

namespace BattleTech.Common.Events
{
    public class LoginResponse : BaseResponse
    {
        public string BattleTechSessionTicket { get; set; }
		public string UserId { get; set; }
    }
}
