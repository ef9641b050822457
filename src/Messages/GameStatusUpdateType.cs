/*
 * Kinds of game status update: a player joining, quitting or disconnecting, or the game starting.
 */
namespace BattleTech.Common.Messages
{
    public enum GameStatusUpdateType
    {
        PlayerJoined,
        PlayerQuit,
        PlayerDisconnected,
        GameStarted
    }
}
