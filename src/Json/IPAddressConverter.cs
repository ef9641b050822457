/*
 * JSON.NET converter that writes an IP address as its string form and reads it back with
 * IPAddress.Parse.
 */
using System;
using System.Net;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BattleTech.Common.Json
{
	public class IPAddressConverter : JsonConverter
	{
		public override bool CanConvert(Type objectType)
		{ 
			return objectType == typeof(IPAddress); 
		}

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			var address = (IPAddress)value;
			writer.WriteValue (address.ToString());
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			// A JSON null reads back as a null address.
			if (reader.TokenType == JsonToken.Null) {
				return null;
			}

			var token = JToken.Load(reader);

			// A token that is not a well-formed address string makes this read throw.
			return IPAddress.Parse (token.Value<string> ());
		}
	}
}
