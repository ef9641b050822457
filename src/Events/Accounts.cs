/*
 * Request and reply shapes for account calls. CreateParadoxAccountAsync sends an anonymous sign-up
 * whose body nests ParadoxUserDetails and ParadoxUserOptions. The other requests are lookups keyed
 * only by route segments. Each request names its reply type through ServiceStack's IReturn<T>, and
 * each reply derives from ParadoxResponseBase, so callers check IsError before reading payload
 * fields such as Id or Session. JsonProperty attributes fix the camelCase keys on the wire
 * independently of the C# property names.
 */
using System;
using BattleTech.Common.Events.Types;
using Newtonsoft.Json;
using ServiceStack;

namespace BattleTech.Common.Events
{
    /// <summary>
    /// DateOfBirth travels as a plain string rather than a DateTime, so no date parsing or format
    /// check happens at this layer.
    /// </summary>
    public class ParadoxUserDetails
    {
        [JsonProperty("firstName")]
        public string FirstName { get; set; }

        [JsonProperty("lastName")]
        public string LastName { get; set; }

        [JsonProperty("addressLine1")]
        public string AddressLine1 { get; set; }

        [JsonProperty("addressLine2")]
        public string AddressLine2 { get; set; }

        [JsonProperty("dateOfBirth")]
        public string DateOfBirth { get; set; }

        [JsonProperty("country")]
        public string Country { get; set; }
    }

    public class ParadoxAccountDetails
    {
        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("isEmailedVerified")]
        public bool IsEmailVerified { get; set; }

        [JsonProperty("creationDate")]
        public DateTime CreationDate { get; set; }

        [JsonProperty("referer")]
        public string Referer { get; set; }

        [JsonProperty("source")]
        public string Source { get; set; }
    }

    public class ParadoxUserOptions
    {
        [JsonProperty("marketingPermission")]
        public bool MarketingPermission { get; set; }
    }

    /// <summary>
    /// Marked AnonymousAuthentication and carries no RouteType, unlike the GET requests around it;
    /// the password goes in the body under the password key.
    /// </summary>
    [Route("/accounts")]
    [AnonymousAuthentication]
    public class CreateParadoxAccountAsync : IReturn<CreateParadoxAccountResponse>
    {
        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("password")]
        public string Password { get; set; }

        [JsonProperty("source")]
        public string Source { get; set; }

        [JsonProperty("referer")]
        public string Referer { get; set; }

        [JsonProperty("details")]
        public ParadoxUserDetails Details { get; set; }

        [JsonProperty("options")]
        public ParadoxUserOptions Options { get; set; }
    }

    public class CreateParadoxAccountResponse : ParadoxResponseBase
    {
        [JsonProperty("id")]
        public Guid Id { get; set; }
    }

    /// <summary>
    /// Has no properties, so the request carries nothing beyond the route itself.
    /// </summary>
    [Route("/accounts/auth")]
    [RouteType(HTTPRouteType.GET)]
    public class AuthenticateParadoxSessionAsync : IReturn<AuthenticateParadoxSessionResponse>
    {
    }

    public class AuthenticateParadoxSessionResponse : ParadoxResponseBase
    {
        /// <summary>
        /// Has no JsonProperty, so its JSON key follows the property name rather than a camelCase
        /// name.
        /// </summary>
        public Guid Id { get; set; }
    }

    [Route("/accounts/sessions/{Namespace}")]
    [RouteType(HTTPRouteType.GET)]
    public class QueryParadoxSessionAsync : IReturn<QueryParadoxSessionResponse>
    {
        /// <summary>
        /// JsonIgnore keeps the value out of the JSON, so it appears only in the URL; for example,
        /// Namespace "x" gives /accounts/sessions/x.
        /// </summary>
        [JsonIgnore]
        public string Namespace { get; set; }
    }

    public class QueryParadoxSessionResponse : ParadoxResponseBase
    {
        [JsonProperty("session")]
        public ParadoxSession Session { get; set; }
    }

    /// <summary>
    /// Like QueryParadoxSessionAsync but with a UserId segment before the namespace; both values
    /// stay out of the JSON.
    /// </summary>
    [Route("/accounts/sessions/{UserId}/{Namespace}")]
    [RouteType(HTTPRouteType.GET)]
    public class QueryParadoxSessionTokenAsync : IReturn<QueryParadoxSessionTokenResponse>
    {
        [JsonIgnore]
        public string UserId { get; set; }

        [JsonIgnore]
        public string Namespace { get; set; }
    }

    public class QueryParadoxSessionTokenResponse : ParadoxResponseBase
    {
        [JsonProperty("session")]
        public ParadoxSession Session { get; set; }
    }
}
