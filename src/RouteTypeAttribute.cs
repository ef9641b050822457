/*
 * Tags a request contract with the HTTP method its route uses.
 */
using System;

namespace BattleTech.Common
{
	public class RouteTypeAttribute : Attribute
	{
		public HTTPRouteType RouteType { get; set; }
		public RouteTypeAttribute (HTTPRouteType routeType)
		{
			RouteType = routeType;
		}
	}
}
