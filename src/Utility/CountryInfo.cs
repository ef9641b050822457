/*
 * Loads ISO country records from an embedded JSON resource into a static cache and hands out
 * copies. GetCountryInfo fills the cache on a call that finds it empty, then returns clones, so
 * callers can change what they get without touching the cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.IO;

using BattleTech.Common.Models;

using Newtonsoft.Json;

namespace BattleTech.Common.Utility
{
	public static class CountryInfo
	{
		public static List<ISOCountryInfo> CountryInfoCache = new List<ISOCountryInfo> ();

		public static ISOCountryInfo[] GetCountryInfo()
		{
			if (CountryInfoCache == null)
			{
				return new ISOCountryInfo[0];
			}

			// A load that yields nothing leaves the cache empty, so the resource is read again on
			// the next call.
			if (CountryInfoCache.Count == 0)
			{
				CountryInfoCache.AddRange(ReadCountryInfoData());
			}

			return CountryInfoCache.Select(c => c.Clone()).Cast<ISOCountryInfo>().ToArray();
		}

		public static IEnumerable<ISOCountryInfo> ReadCountryInfoData()
		{
			try
			{
				var assembly = Assembly.GetAssembly(typeof(CountryInfo));
				var stream = assembly.GetManifestResourceStream("BattleTech.Common.Resources.iso-3166-countryCodes.json");

				if(stream == null)
				{
					return new ISOCountryInfo[0];
				}

				using (StreamReader reader = new StreamReader(stream))
				{
					string result = reader.ReadToEnd();
					return JsonConvert.DeserializeObject<List<ISOCountryInfo>>(result);
				}
			}
			catch(Exception)
			{
				// Any read or parse failure yields an empty array instead of an exception.
				return new ISOCountryInfo[0];
			}
		}

	}
}
