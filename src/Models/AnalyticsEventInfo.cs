/*
 * Describes one analytics event: session fields, client time, an event name with an optional
 * number, and a dictionary of custom string values. BuildEvent stamps the current UTC time and
 * fills the dictionary from alternating key and value arguments. CacheClientTime and
 * UnCacheClientTime move the client time into the dictionary as round-trip text and back out
 * again. ToString dumps every public property, then every custom value.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using BattleTech.Common.Services;
using System.Reflection;

namespace BattleTech.Common.Models
{
	public class AnalyticsEventInfo
	{
		// Set these constants based on the analytics JSON details
		public const string LOGIN_EVENT_NAME = "login";
		public const string CREATE_ACCT_EVENT_NAME = "create_account";

		public SessionStartType? StartType { get; set; }
		public SessionEndType? EndType { get; set; }
		public string ApplicationVersion { get; set; }	//	"app_version"
		public Guid SessionID { get; set; }	//	"session_id"
		public string SessionIDString 
		{ 
			get
			{
				return SessionID.ToString().ToLower();
			}
		}
		public bool SessionIDValid
		{
			get
			{
				// An unset, all-empty GUID counts as invalid.
				return (SessionID != Guid.Empty);
			}
		}
		public int SessionNum { get; set; }								//	"session_num"
		public string Universe { get; set;}								//	"universe"
		public int Platform { get; set; }								//	"platform"
		public int DeviceType { get; set; }								//	"device_type"
		public string DeviceName { get; set; }
		public string OperatingSystem { get; set; }						//	"os"
		public string UserId { get; set; } 								//	"user_id" - xUserId
		public string PRILALIOId { get; set; }								//	"prilalio_id"
		public string IP { get; set; }									//	"ip"
		public DateTime ClientTime { get; set; }						//	"client_time"
		public string EventName { get; set; } 						//	"values.name"
		public float? FloatValue { get; set; }							//	"values.value"

		// this is the storage for the custom event values
		public Dictionary<string, string> values = new Dictionary<string, string>();

		/// <summary>
		/// Calls that pass only strings, e.g. BuildEvent("login", "k", "v"), bind here because a
		/// string cannot fill the float? parameter, and they are forwarded with no number.
		/// </summary>
		public static AnalyticsEventInfo BuildEvent(string name, params string[] values)
		{
			float? floatValue = null;
			return BuildEvent (name, floatValue, values);
		}

		public static AnalyticsEventInfo BuildEvent(string name, float? optionalValue = null, params string[] values)
		{
			AnalyticsEventInfo info = new AnalyticsEventInfo ();

			info.ClientTime = DateTime.UtcNow;
			info.EventName = name;

			// Arguments pair up as key then value; with an odd count the last key gets an empty
			// value, e.g. ("a", "1", "b") gives a=1 and b="". A repeated key makes Add throw.
			for (int i = 0; i < values.Length; i+=2)
			{
				var val = values.Length > (i+1) ? values[i+1] : "";
				info.values.Add (values [i], val);
			}

			if (optionalValue != null)
			{
				info.FloatValue = optionalValue.Value;
			}
				
			return info;
		}

		public void CacheClientTime()
		{
			// Stores the time as round-trip "o" text, which keeps its Kind (a UTC time ends in Z),
			// then resets the field to its default.
			this.values ["client_time"] = this.ClientTime.ToString("o", CultureInfo.InvariantCulture);
			ClientTime = default(DateTime);
		}

		public void UnCacheClientTime()
		{
			string cachedTime = null;
			if (values.TryGetValue ("client_time", out cachedTime)) 
			{
				// RoundtripKind restores the stored Kind, so a UTC time reads back as UTC; with no
				// cached entry, ClientTime is left unchanged.
				ClientTime = DateTime.Parse (cachedTime, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
				values.Remove ("client_time");
			}
		}

		public override string ToString ()
		{
			// Lists public instance properties, including computed ones such as SessionIDString;
			// the values dictionary is a field, not a property, so it is printed separately below.
			var str = "Info:\n";

			var tp = GetType ();
			var foundProps = tp.GetProperties (BindingFlags.Public | BindingFlags.Instance);
			foreach (var prop in foundProps) 
			{
				object value = prop.GetValue (this, null);
				str += string.Format ("{0}: {1}\n", prop.Name, value != null ? value.ToString () : "NULL");
			}

			str += "\n\nValues:\n";
			if (values == null) {
				str += "NULL";
			} else {
				foreach (var kvp in this.values) {
					str += string.Format ("{0}: {1}\n", kvp.Key, kvp.Value);
				}
			}

			return str;
		}
	}
}
