/*
 * Checks the IP address and endpoint JSON converters through a PlayerEndpoint. IPv4 and IPv6
 * endpoints round-trip, and an endpoint is written as an Address and Port object. JSON null reads
 * back as null, and a bad address or an out-of-range port throws. A last test shows that the date
 * converter writes the format it is given.
 */
using System;
using System.Net;
using BattleTech.Common.Json;
using BattleTech.Common.Models.Relay;
using Newtonsoft.Json;
using Xunit;

namespace BattleTech.Common.Tests
{
	public class JsonConverterTests
	{
		/// <summary>
		/// Both converters are registered once and shared by every test; PlayerEndpoint's endpoint
		/// properties need the endpoint converter.
		/// </summary>
		static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
		{
			Converters = { new IPAddressConverter(), new IPEndPointConverter() }
		};

		[Fact]
		public void PlayerEndpointRoundTripsIPv4AndIPv6()
		{
			// The external port is 65535, the highest valid port, so the top of the range must
			// survive the round trip.
			var endpoint = new PlayerEndpoint
			{
				LocalEndPoint = new IPEndPoint(IPAddress.Parse("192.0.2.10"), 50000),
				ExternalEndPoint = new IPEndPoint(IPAddress.Parse("2001:db8::7"), 65535),
				TargetServerToken = "token",
				PlayerID = "player"
			};

			var json = JsonConvert.SerializeObject(endpoint, Settings);
			var back = JsonConvert.DeserializeObject<PlayerEndpoint>(json, Settings);

			Assert.Contains("\"LocalEndPoint\":{\"Address\":\"192.0.2.10\",\"Port\":50000}", json);
			Assert.Equal(endpoint.LocalEndPoint, back.LocalEndPoint);
			Assert.Equal(endpoint.ExternalEndPoint, back.ExternalEndPoint);
			Assert.Equal("token", back.TargetServerToken);
			Assert.Equal("player", back.PlayerID);
		}

		[Fact]
		public void JsonNullReadsAsNullEndpoint()
		{
			var back = JsonConvert.DeserializeObject<PlayerEndpoint>("{\"LocalEndPoint\":null}", Settings);

			Assert.Null(back.LocalEndPoint);
			Assert.Null(JsonConvert.DeserializeObject<IPAddress>("null", Settings));
		}

		[Theory]
		[InlineData("{\"LocalEndPoint\":{\"Address\":\"not an address\",\"Port\":1}}", typeof(FormatException))]
		[InlineData("{\"LocalEndPoint\":{\"Address\":\"192.0.2.10\",\"Port\":65536}}", typeof(ArgumentOutOfRangeException))]
		public void BadAddressOrPortThrows(string json, Type expected)
		{
			Assert.Throws(expected, () => JsonConvert.DeserializeObject<PlayerEndpoint>(json, Settings));
		}

		[Fact]
		public void DateConverterWritesItsFormat()
		{
			// The format has no seconds, so the 30 seconds in the value do not appear in the
			// output.
			var json = JsonConvert.SerializeObject(new DateTime(2026, 12, 13, 17, 56, 30), new ISODateFormatConverter("yyyy-MM-dd HH:mm"));

			Assert.Equal("\"2026-12-13 17:56\"", json);
		}
	}
}
