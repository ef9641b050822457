/*
 * Session creation, plus the ParadoxSession record that this reply and the session queries both
 * return.
 */
using System;
using ServiceStack;

namespace BattleTech.Common.Events
{
    /// <summary>
    /// The namespace is fixed in the path here, unlike the placeholder in the session queries.
    /// </summary>
    [Route("/accounts/sessions/battletech")]
    [RouteType(HTTPRouteType.PUT)]
    public class CreateParadoxSessionAsync : IReturn<CreateParadoxSessionResponse>
    {
    }

    public class CreateParadoxSessionResponse : ParadoxResponseBase
    {
        public ParadoxSession Session { get; set; }
    }

    public class ParadoxSession
    {
        public Guid UserId { get; set; }
        public string Namespace { get; set; }
        public string Token { get; set; }
        public DateTime Timestamp { get; set; }
    }
}
