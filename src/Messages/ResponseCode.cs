/*
 * Byte-sized response codes; Success is 10, and the failure kinds are one to four.
 */
namespace BattleTech.Common.Messages
{
    public enum ResponseCode : byte
    {
        Unavailable = 1,
        ErrorResponse = 2,
        ServersUnavailable = 3,
        ServersOffline = 4,
        Success = 10
    }
}
