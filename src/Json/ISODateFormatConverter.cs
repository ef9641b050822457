/*
 * ISO date converter that writes and parses dates with the format string given at construction.
 */
using Newtonsoft.Json.Converters;

namespace BattleTech.Common.Json
{
    public class ISODateFormatConverter : IsoDateTimeConverter
    {
        public ISODateFormatConverter(string format)
        {
            DateTimeFormat = format;
        }
    }
}
