/*
 * JSON.NET converter that writes an endpoint as an object with Address and Port and reads that
 * shape back. The address goes through the serializer in both directions, so any registered
 * address converter decides its form and both sides match.
 */
using System;
using System.Net;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BattleTech.Common.Json
{
	public class IPEndPointConverter : JsonConverter
	{
		public override bool CanConvert(Type objectType)
		{ 
			return objectType == typeof(IPEndPoint); 
		}

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			var endpoint = (IPEndPoint)value;
			writer.WriteStartObject ();
			writer.WritePropertyName ("Address");
			serializer.Serialize (writer, endpoint.Address);
			writer.WritePropertyName ("Port");
			writer.WriteValue (endpoint.Port);
			writer.WriteEndObject ();
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			if (reader.TokenType == JsonToken.Null) {
				return null;
			}

			JObject jsonObject = JObject.Load (reader);

			// Both keys must be present; a missing one makes this read throw.
			IPAddress address = jsonObject ["Address"].ToObject<IPAddress> (serializer);
			int port = jsonObject ["Port"].Value<int> ();

			return new IPEndPoint (address, port);
		}
	}
}
