/*
 * Join-game response adding a server token to the base status fields.
 */
namespace BattleTech.Common.Messages
{
    public class JoinGameResponse : BaseResponse
    {
        public string ServerToken { get; set; }
    }
}
