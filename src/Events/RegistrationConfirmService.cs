/*
 * Contracts for confirming a registration by POST on an anonymous-auth route; no field is marked
 * required, so validation passes any such request.
 */
using BattleTech.Common.Events.Types;
using BattleTech.Common.Messages;
using ServiceStack;

namespace BattleTech.Common.Events
{
	[Route ("/btauth/confirm")]
	[RouteType (HTTPRouteType.POST)]
	[AnonymousAuthentication]
	public class RegistrationConfirmAsync : BaseRequest
	{
		public bool ConfirmNewsletter { get; set; }
		public string Email { get; set; }
		public string PlayerId { get; set; }
		public string SessionToken { get; set; }
	}

	public class RegistrationConfirmResponse : BaseResponse
	{
	}

}
