/*
 * Contracts for a GET that lists matchmaking games, sending a list of banned IDs and receiving the
 * games found.
 */
using System.Collections.Generic;
using BattleTech.Common.Messages;
using BattleTech.Common.Models;
using ServiceStack;
using Newtonsoft.Json;
using BattleTech.Common.Messages.Validation;

namespace BattleTech.Common.Events
{
    [Route ("/matchmaking/games")]
    [RouteType (HTTPRouteType.GET)]
    public class GetGamesAsync : BaseRequest, ServiceStack.IReturn<GetGamesResponse>
    {
        public List<string> BanList { get; set; }

        public GetGamesAsync()
        {
            // Starts empty rather than null, so callers can add to it at once.
            this.BanList = new List<string> ();
        }
    }

    public class GetGamesResponse : BaseResponse
    {
        public List<NetworkGameInfo> Games { get; set; }
        /// <summary>
        /// Left out of JSON, so this flag never travels with the serialized response.
        /// </summary>
        [JsonIgnore]
        public bool AlreadyEnhanced { get; set; }

        public GetGamesResponse()
        {
            this.Games = new List<NetworkGameInfo> ();
        }
    }
}
