/*
 * One country's ISO 3166 record, with JSON names mapped to the hyphenated keys of the source data.
 * Clone builds a new object holding the same values; every field is an immutable string, so a
 * change made through the copy never reaches the original.
 */
using System;
using Newtonsoft.Json;

namespace BattleTech.Common.Models
{
	public class ISOCountryInfo : ICloneable
	{
		public string Name { get; set;}
		[JsonProperty(PropertyName = "alpha-2")]
		public string Alpha2 { get; set; }
		[JsonProperty(PropertyName = "alpha-3")]
		public string Alpha3 { get; set; }
		[JsonProperty(PropertyName = "country-code")]
		public string CountryCode { get; set; }
		[JsonProperty(PropertyName = "iso_3166-2")]
		public string ISO31662 { get; set; }
		public string Region { get; set; }
		[JsonProperty(PropertyName = "sub-region")]
		public string SubRegion { get; set; }
		[JsonProperty(PropertyName = "region-code")]
		public string RegionCode { get; set; }
		[JsonProperty(PropertyName = "sub-region-code")]
		public string SubRegionCode { get; set; }

		public object Clone()
		{
			return new ISOCountryInfo ()
			{
				Name = this.Name,
				Alpha2 = this.Alpha2,
				Alpha3 = this.Alpha3,
				CountryCode = this.CountryCode,
				ISO31662 = this.ISO31662,
				Region = this.Region,
				SubRegion = this.SubRegion,
				RegionCode = this.RegionCode,
				SubRegionCode = this.SubRegionCode
			};
		}
	}
}
