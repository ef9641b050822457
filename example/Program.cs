// A caller's side of the library: validate a request, pack a lobby id, write an endpoint to JSON,
// look up a country and build an analytics event.
using System;
using System.Linq;
using System.Net;
using System.Reflection;
using BattleTech.Common;
using BattleTech.Common.Events;
using BattleTech.Common.Events.Types;
using BattleTech.Common.Json;
using BattleTech.Common.Models;
using BattleTech.Common.Models.Relay;
using BattleTech.Common.Utility;
using Newtonsoft.Json;
using ServiceStack;

namespace Example
{
	/// <summary>
	/// Console demo that validates a create-lobby request, reads its route attributes, packs and
	/// parses a lobby id, writes an endpoint to JSON, looks up a country and builds an analytics
	/// event. Each step stands alone except the request, which is validated twice.
	/// </summary>
	public static class Program
	{
		public static void Main()
		{
			var request = new CreateLobbyAsync { GameInfo = new NetworkGameInfo { HostPlayerId = "host-1" }, Token = "session-token" };
			// This first validation runs before GameInfo.Name is set, so the errors text reports
			// the missing name. The returned bool is ignored and only the text is printed.
			request.TryValidate(out string errors);
			Console.Write("Validation errors:\n" + errors);
			// Setting the name is the only change between the two validations, so the second
			// TryValidate is expected to return true.
			request.GameInfo.Name = "Friday skirmish";
			Console.WriteLine("Valid once named: " + request.TryValidate(out errors));
			var routeType = typeof(CreateLobbyAsync).GetCustomAttribute<RouteTypeAttribute>();
			// RouteTypeAttribute may be absent, in which case the default HTTPRouteType is
			// printed. RouteAttribute is read without a null check, so a request class without a
			// route would throw here.
			Console.WriteLine("Route: {0} {1}", routeType == null ? default(HTTPRouteType) : routeType.RouteType, typeof(CreateLobbyAsync).GetCustomAttribute<RouteAttribute>().Path);
			Console.WriteLine("Body: " + JsonConvert.SerializeObject(request));

			// CreateLocal builds a lobby id for the local server. ToString gives the packed string
			// and Create(string) parses it back, so the printed fields should match the inputs and
			// IsLocal should be true.
			var lobby = BTLobbyID.CreateLocal(Guid.NewGuid().ToString(), "host-1");
			var packed = lobby.ToString();
			var unpacked = BTLobbyID.Create(packed);
			Console.WriteLine("\nLobby id: {0}\nRead back: server {1}, creator {2}, token {3}, local {4}",
				packed, unpacked.BattleTechServicesID.Value, unpacked.CreatorPlayerID, unpacked.ServerToken, unpacked.IsLocal);

			// The address and endpoint converters must be in the settings for both the write and
			// the read. An endpoint is written as an object with Address and Port.
			var settings = new JsonSerializerSettings { Converters = { new IPAddressConverter(), new IPEndPointConverter() } };
			var endpoint = new PlayerEndpoint
			{
				LocalEndPoint = new IPEndPoint(IPAddress.Parse("192.0.2.10"), 50000),
				ExternalEndPoint = new IPEndPoint(IPAddress.Parse("2001:db8::7"), 50001),
				PlayerID = "host-1"
			};
			var json = JsonConvert.SerializeObject(endpoint, settings);
			var endpointBack = JsonConvert.DeserializeObject<PlayerEndpoint>(json, settings);
			Console.WriteLine("\nEndpoint JSON: " + json);
			Console.WriteLine("Read back: {0} and {1}", endpointBack.LocalEndPoint, endpointBack.ExternalEndPoint);

			var countries = CountryInfo.GetCountryInfo();
			// First throws if no row has the code "DE".
			var germany = countries.First(c => c.Alpha2 == "DE");
			Console.WriteLine("\nCountries: {0}; DE is {1} ({2}, {3}), in {4} / {5}", countries.Length, germany.Name, germany.Alpha3, germany.CountryCode, germany.Region, germany.SubRegion);

			// Strings after the event name are read as key/value pairs. Here "platform" maps to
			// "desktop", and the unpaired "first_login" gets an empty value, as the analytics
			// tests show.
			var info = AnalyticsEventInfo.BuildEvent(AnalyticsEventInfo.LOGIN_EVENT_NAME, "platform", "desktop", "first_login");
			Console.WriteLine("\nAnalytics event:\n" + info);
		}
	}
}
