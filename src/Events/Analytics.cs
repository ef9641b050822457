/*
 * Request and reply shapes for account-detail lookups, basic account information, resending
 * verification and reporting analytics. The detail lookup comes in two forms, one for the current
 * caller and one that names a UserId in the path. Both return GetParadoxAccountDetailsResult,
 * which pairs a ParadoxUserDetails with a ParadoxAccountDetails. ReportParadoxAnalyticsAsync sends
 * one metadata block followed by an array of timestamped events.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using ServiceStack;

namespace BattleTech.Common.Events
{
    [Route("/accountdetails")]
    [RouteType(HTTPRouteType.GET)]
    public class GetParadoxAccountDetailsAsync : IReturn<GetParadoxAccountDetailsResult>
    {
    }

    [Route("/accountdetails/{UserId}")]
    [RouteType(HTTPRouteType.GET)]
    public class GetParadoxAccountDetailsTokenAsync : IReturn<GetParadoxAccountDetailsResult>
    {
        [JsonIgnore]
        public string UserId { get; set; }
    }

    public class GetParadoxAccountDetailsResult : ParadoxResponseBase
    {
        [JsonProperty("accountDetails")]
        public ParadoxUserDetails AccountDetails { get; set; }

        [JsonProperty("account")]
        public ParadoxAccountDetails Account { get; set; }
    }

    /// <summary>
    /// Shares the /accounts path with CreateParadoxAccountAsync and differs from it by its
    /// RouteType GET marking.
    /// </summary>
    [Route("/accounts")]
    [RouteType(HTTPRouteType.GET)]
    public class GetBasicAccountInformationAsync : IReturn<GetBasicAccountInformationResponse>
    {
    }

    public class GetBasicAccountInformationResponse : ParadoxResponseBase
    {
        [JsonProperty("source")]
        public string Source { get; set; }

        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("isEmailVerified")]
        public bool IsEmailVerified { get; set; }
    }

    /// <summary>
    /// Declares no IReturn, so no typed reply is attached to this request.
    /// </summary>
    [Route("/accounts/resend-validation")]
    [RouteType(HTTPRouteType.POST)]
    public class ResendParadoxAccountVerificationAsync
    {
    }

    [Route("/")]
    [RouteType(HTTPRouteType.POST)]
    public class ReportParadoxAnalyticsAsync : IReturn<ReportParadoxAnalyticsResponse>
    { 
        /// <summary>
        /// Public fields without JsonProperty keep their own names, meta and data, as JSON keys.
        /// </summary>
        public ParadoxAnalyticsMetaData meta;
        public ParadoxAnalyticsDataEntry[] data;
    }

    public class ParadoxAnalyticsMetaData
    {
        [JsonProperty("paradox_account_id")]
        public string paradoxAccountId;
        public string universe ;
        [JsonProperty("user_id")]
        public string userId ;
        [JsonProperty("application_session_id")]
        public string applicationSessionId;
        [JsonProperty("application_version")]
        public string applicationVersion;
        [JsonProperty("platform_type")]
        public string platformType;
    }

    public class ParadoxAnalyticsDataEntry
    {
        public DateTime timestamp;
        [JsonProperty("event")]
        public string eventName;
        [JsonProperty("key_values")]
        public Dictionary<string, object>[] keyValues; 
    }

    public class ReportParadoxAnalyticsResponse : ParadoxResponseBase
    {
        public string message;

        public override string ToString()
        {
            // For example, Result "Success", null error fields and message "ok" give
            // "Result:Success, ErrorCode:, ErrorMessage:, Message:ok", because string.Format
            // writes null as an empty string.
            return string.Format("Result:{0}, ErrorCode:{1}, ErrorMessage:{2}, Message:{3}", Result, ErrorCode, ErrorMessage, message);
        }
    }
}
