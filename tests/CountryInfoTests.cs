/*
 * Checks the country table from GetCountryInfo: it holds 249 rows, and one row carries every code
 * and region field. A change made to a returned entry does not show up in later calls.
 */
using System.Linq;
using BattleTech.Common.Utility;
using Xunit;

namespace BattleTech.Common.Tests
{
	public class CountryInfoTests
	{
		[Fact]
		public void TableHoldsEveryCountryWithItsCodesAndRegion()
		{
			var countries = CountryInfo.GetCountryInfo();
			var germany = countries.Single(c => c.Alpha2 == "DE");

			Assert.Equal(249, countries.Length);
			Assert.Equal("Germany", germany.Name);
			Assert.Equal("DEU", germany.Alpha3);
			Assert.Equal("276", germany.CountryCode);
			Assert.Equal("ISO 3166-2:DE", germany.ISO31662);
			Assert.Equal("Europe", germany.Region);
			Assert.Equal("150", germany.RegionCode);
			Assert.Equal("Western Europe", germany.SubRegion);
			Assert.Equal("155", germany.SubRegionCode);
		}

		[Fact]
		public void ChangedCloneLeavesCacheAlone()
		{
			// The rename is made on one result only, and the next call must still show the
			// original name, so callers never get the cached entries themselves.
			CountryInfo.GetCountryInfo().Single(c => c.Alpha2 == "DE").Name = "changed";

			var again = CountryInfo.GetCountryInfo();

			Assert.Equal(249, again.Length);
			Assert.Equal("Germany", again.Single(c => c.Alpha2 == "DE").Name);
		}
	}
}
