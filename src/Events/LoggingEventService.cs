using System;
using BattleTech.Common.Messages;
using ServiceStack;

namespace BattleTech.Common.Events
{
	/// <summary>
	/// Contracts for sending one log record to the logging route, answered with an empty response.
	/// </summary>
	[Route ("/logging/log")]
	public class LoggingEventAsync : BaseRequest, ServiceStack.IReturn<LoggingEventResult>
	{
		public DateTime DateTime { get; set; }
		public string Message { get; set; }
		public string Category { get; set; }
		public string PlayFabID { get; set; }
		public string ExceptionMessage { get; set; }
		/// <summary>
		/// Computed rather than stored: true whenever an exception message is set, even an empty
		/// one.
		/// </summary>
		public bool HasException { get { return ExceptionMessage != null; } }
		public string StackTrace { get; set; }
	}

	public class LoggingEventResult : BaseResponse
	{
	}
}
