/*
 * Contracts for an anonymous GET that lists compatible client versions as groups of version
 * strings. The response does not derive from BaseResponse, so it carries no status or error
 * fields.
 */
using BattleTech.Common.Events.Types;
using BattleTech.Common.Messages;
using System.Collections.Generic;
using ServiceStack;

namespace BattleTech.Common.Events
{
	[Route ("/client/compatible")]
	[RouteType(HTTPRouteType.GET)]
	[AnonymousAuthentication]
	public class GetCompatibleVersionsAsync : BaseRequest, ServiceStack.IReturn<GetCompatibleVersionsResponse>
	{
	}

	public class GetCompatibleVersionsResponse
	{
		public List<CompatibleVersionSet> CompatibilitySets { get; set; }

		public GetCompatibleVersionsResponse()
		{
			// Starts empty rather than null.
			this.CompatibilitySets = new List<CompatibleVersionSet> ();
		}
	}

	public class CompatibleVersionSet
	{
		public List<string> Versions { get; set; }
	}
}
