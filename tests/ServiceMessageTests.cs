/*
 * Tests the service request and response classes: each request's route path and HTTP method
 * attribute, JSON round trips of a login request and a lobby response, members kept out of JSON,
 * Success following ResponseCode, and the multi-line ToString of a base response.
 */
using System;
using System.Reflection;
using BattleTech.Common.Events;
using BattleTech.Common.Events.Types;
using BattleTech.Common.Messages;
using Newtonsoft.Json;
using ServiceStack;
using Xunit;

namespace BattleTech.Common.Tests
{
	public class ServiceMessageTests
	{
		[Theory]
		[InlineData(typeof(CreateLobbyAsync), "/matchmaking/create_lobby", HTTPRouteType.POST)]
		[InlineData(typeof(GetGamesAsync), "/matchmaking/games", HTTPRouteType.GET)]
		[InlineData(typeof(StartLobbyAsync), "/game/start", HTTPRouteType.PUT)]
		public void RequestCarriesRouteAndMethod(Type request, string path, HTTPRouteType method)
		{
			// RouteTypeAttribute may be missing, and then the default method is expected, the same
			// fallback the example program uses.
			var routeType = request.GetCustomAttribute<RouteTypeAttribute>();

			Assert.Equal(path, request.GetCustomAttribute<RouteAttribute>().Path);
			Assert.Equal(method, routeType == null ? default(HTTPRouteType) : routeType.RouteType);
		}

		[Fact]
		public void BodiesAndResponsesRoundTrip()
		{
			var lobby = BTLobbyID.CreateLocal(Guid.NewGuid().ToString(), "host");
			var login = new LoginAsync { PlayerId = "player", SessionToken = "session", Callsign = "Ace" };
			var response = new CreateLobbyResponse { LobbyId = lobby, ResponseCode = ResponseCode.Success, Errors = new[] { "warn" } };

			var loginBack = JsonConvert.DeserializeObject<LoginAsync>(JsonConvert.SerializeObject(login));
			var responseBack = JsonConvert.DeserializeObject<CreateLobbyResponse>(JsonConvert.SerializeObject(response));

			Assert.Equal("player", loginBack.PlayerId);
			Assert.Equal("session", loginBack.SessionToken);
			Assert.Equal("Ace", loginBack.Callsign);
			// ConnectionTimeout was never set, so -1 is its starting value and it survives the
			// round trip.
			Assert.Equal(-1, loginBack.ConnectionTimeout);
			Assert.Equal(lobby, responseBack.LobbyId);
			// Success comes back true without being set, because it follows ResponseCode.
			Assert.True(responseBack.Success);
			Assert.Equal(new[] { "warn" }, responseBack.Errors);
		}

		[Fact]
		public void JsonIgnoredMembersStayLocal()
		{
			// PlayerId and HasProcessed are not written to JSON, while IsApproved is.
			var join = JsonConvert.SerializeObject(new JoinLobbyResponse { PlayerId = "player", HasProcessed = true, IsApproved = true });
			var games = JsonConvert.SerializeObject(new GetGamesResponse { AlreadyEnhanced = true });

			Assert.DoesNotContain("PlayerId", join);
			Assert.DoesNotContain("HasProcessed", join);
			Assert.Contains("\"IsApproved\":true", join);
			Assert.DoesNotContain("AlreadyEnhanced", games);
			// The ignored member is not read either, so AlreadyEnhanced stays false even when the
			// JSON carries true.
			Assert.False(JsonConvert.DeserializeObject<GetGamesResponse>("{\"AlreadyEnhanced\":true}").AlreadyEnhanced);
		}

		[Theory]
		[InlineData(ResponseCode.Success, true)]
		[InlineData(ResponseCode.ErrorResponse, false)]
		public void SuccessFollowsResponseCode(ResponseCode code, bool success)
		{
			// Only these two codes are checked: Success gives true and ErrorResponse gives false.
			Assert.Equal(success, new BaseResponse { ResponseCode = code }.Success);
		}

		[Fact]
		public void ToStringShowsCodeErrorBodyAndErrors()
		{
			var response = new BaseResponse { ResponseCode = ResponseCode.ErrorResponse, ErrorCode = ErrorCode.LobbyNotFound, ResponseBody = "gone", Errors = new[] { "a", "b" } };

			// The first line holds ResponseCode and ErrorCode, then comes the body, then "Errors:"
			// with one error per line.
			Assert.Equal("ResponseCode:ErrorResponse, ErrorCode:LobbyNotFound\nResponseBody:gone\nErrors:\na\nb", response.ToString());

			response.ResponseBody = null;
			response.Errors = null;
			// A null body prints as "Not provided" and null errors as "None", so ToString works on
			// a partly filled response.
			Assert.EndsWith("\nResponseBody:Not provided\nErrors:\nNone", response.ToString());
		}
	}
}
