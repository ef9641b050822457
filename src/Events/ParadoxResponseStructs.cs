/*
 * Shared reply bases: ParadoxResponseBase holds the result and error fields, and
 * ParadoxStreamingResponseBase adds a raw byte body.
 */
using System;
using Newtonsoft.Json;

namespace BattleTech.Common.Events
{
    public class ParadoxResponseBase
    {
        [JsonProperty("result")]
        public virtual string Result { get; set; }

        [JsonProperty("errorCode")]
        public string ErrorCode { get; set; }

        [JsonProperty("errorMessage")]
        public string ErrorMessage { get; set; }
        
        [JsonIgnore]
        public bool IsError
        {
            // A null or empty Result counts as an error, as does "Failure" in any letter case;
            // "FAILURE" gives true and "Success" gives false.
            get { return string.IsNullOrEmpty(Result) || Result.Equals("Failure", StringComparison.InvariantCultureIgnoreCase); }
        }
    }

    public class ParadoxStreamingResponseBase : ParadoxResponseBase, IResponseStream
    {
        public byte[] Data { get; set; }

        public string ToJson()
        {
            // A null Data gives an empty string; any other bytes are decoded as UTF-8.
            if (Data == null) return string.Empty;
            return System.Text.Encoding.UTF8.GetString(Data);
        }

    }
}
