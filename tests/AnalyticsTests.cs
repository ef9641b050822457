/*
 * Covers analytics events: BuildEvent turning trailing strings into key/value pairs with an
 * optional float value, and the event's text form. It also covers hiding and restoring ClientTime
 * through the cache calls, the rule that an analytics request needs Info, and a response copy that
 * gets its own error array.
 */
using System;
using BattleTech.Common.Events;
using BattleTech.Common.Messages;
using BattleTech.Common.Models;
using Xunit;

namespace BattleTech.Common.Tests
{
	public class AnalyticsTests
	{
		[Fact]
		public void BuildEventPairsValuesAndPrintsThem()
		{
			var info = AnalyticsEventInfo.BuildEvent(AnalyticsEventInfo.LOGIN_EVENT_NAME, "map", "mapGeneral_Desert", "result");

			Assert.Equal("login", info.EventName);
			Assert.Equal(DateTimeKind.Utc, info.ClientTime.Kind);
			Assert.Equal("mapGeneral_Desert", info.values["map"]);
			// With an odd count of trailing strings, the last key ("result") gets an empty string
			// as its value.
			Assert.Equal("", info.values["result"]);
			Assert.Null(info.FloatValue);
			var text = info.ToString();
			Assert.StartsWith("Info:\nStartType: ", text);
			Assert.Contains("EventName: login\n", text);
			// A null FloatValue prints as the word NULL.
			Assert.Contains("FloatValue: NULL\n", text);
			Assert.Contains("\nmap: mapGeneral_Desert\n", text);
		}

		[Fact]
		public void OptionalValueIsKeptAndRepeatedKeyThrows()
		{
			// A float placed after the name becomes FloatValue and the pairs start after it. A
			// repeated key ("a" twice) throws ArgumentException.
			Assert.Equal(2.5f, AnalyticsEventInfo.BuildEvent("design", 2.5f, "a", "1").FloatValue);
			Assert.Throws<ArgumentException>(() => AnalyticsEventInfo.BuildEvent("design", "a", "1", "a", "2"));
		}

		[Fact]
		public void UnCacheGivesBackTheCachedClientTime()
		{
			var info = AnalyticsEventInfo.BuildEvent("login");
			// The added ticks give sub-second precision, so the comparison after the cache round
			// trip shows that no ticks are lost.
			var time = new DateTime(2026, 12, 13, 17, 56, 30, DateTimeKind.Utc).AddTicks(1234567);
			info.ClientTime = time;

			// CacheClientTime resets ClientTime to default, and UnCacheClientTime must follow to
			// restore it. Afterwards no client_time entry is left in values.
			info.CacheClientTime();
			Assert.Equal(default(DateTime), info.ClientTime);
			info.UnCacheClientTime();

			Assert.Equal(time, info.ClientTime);
			Assert.Equal(DateTimeKind.Utc, info.ClientTime.Kind);
			Assert.False(info.values.ContainsKey("client_time"));
		}

		[Fact]
		public void AnalyticsRequestNeedsInfo()
		{
			var request = new AnalyticsAsync();

			Assert.False(request.TryValidate(out string errors));
			Assert.Contains("(Request: AnalyticsAsync) Info", errors);

			request.Info = AnalyticsEventInfo.BuildEvent("login");
			Assert.True(request.TryValidate(out _));
		}

		[Fact]
		public void ResponseCopyHasItsOwnErrors()
		{
			var source = new BaseResponse { ResponseCode = ResponseCode.ErrorResponse, ResponseBody = "body", Errors = new[] { "first" } };

			var copy = new AnalyticsResponse(source);
			// Changing the source array after the copy must not reach the copy, so the constructor
			// does not share the Errors array.
			source.Errors[0] = "changed";

			Assert.Equal(new[] { "first" }, copy.Errors);
			Assert.Equal(ResponseCode.ErrorResponse, copy.ResponseCode);
			Assert.Equal("body", copy.ResponseBody);
		}
	}
}
