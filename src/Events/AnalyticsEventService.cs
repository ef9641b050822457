/*
 * Request and response contracts for posting one analytics event to an anonymous-auth route; the
 * event info is required, so validation also checks its required properties.
 */
using System;
using BattleTech.Common.Messages;
using BattleTech.Common.Models;
using ServiceStack;
using BattleTech.Common.Services;
using BattleTech.Common.Events.Types;
using BattleTech.Common.Messages.Validation;

namespace BattleTech.Common.Events
{
    [Route("/analytics/events")]
    [AnonymousAuthentication]
    public class AnalyticsAsync : BaseRequest, ServiceStack.IReturn<AnalyticsResponse>
    {
    	[RequiredField]
        public AnalyticsEventInfo Info { get; set; }
    }

    public class AnalyticsResponse : BaseResponse
    {
    	public AnalyticsResponse()
    	{
    	}

    	/// <summary>
    	/// Copies the status fields of any response; errors go into a new array, so later changes
    	/// to the source array do not show here, and source Errors must not be null.
    	/// </summary>
    	public AnalyticsResponse(BaseResponse source)
    	{
    		ResponseCode = source.ResponseCode;
    		ErrorCode = source.ErrorCode;
    		ResponseBody = source.ResponseBody;
    		Errors = new string[source.Errors.Length];
    		Array.Copy (source.Errors, Errors, source.Errors.Length);
    	}
    }
}
