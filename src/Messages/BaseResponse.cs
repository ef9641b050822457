/*
 * Common status fields for service responses; success is derived from the response code rather
 * than stored.
 */
using System.Linq;
using BattleTech.Common.Events.Types;

namespace BattleTech.Common.Messages
{
    public class BaseResponse
    {
        public bool Success { get { return ResponseCode.Success == ResponseCode; } }
        public string[] Errors { get; set; }
        public ResponseCode ResponseCode { get; set; }
        public ErrorCode ErrorCode { get; set; }
        public string ResponseBody { get; set; }

        public BaseResponse()
        {
            // An empty array rather than null, so reading Errors.Length works on a fresh response.
            Errors = new string[0];
        }

        public override string ToString()
        {
            // A null or empty body prints as Not provided and an empty error list as None;
            // otherwise each error goes on its own line.
            return string.Format("ResponseCode:{0}, ErrorCode:{1}\nResponseBody:{2}\nErrors:\n{3}",
                                  ResponseCode.ToString(),
                                  ErrorCode.ToString(),
                                  string.IsNullOrEmpty(ResponseBody) ? "Not provided" : ResponseBody,
                                  (Errors == null || Errors.Length == 0) ? "None" : string.Join("\n", Errors));
        }
    }
}
