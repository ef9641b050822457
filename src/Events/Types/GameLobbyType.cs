namespace BattleTech.Common.Events.Types
{
    /// <summary>
    /// Backed by a byte and starting at 1, so the default value 0 matches no named state.
    /// </summary>
    public enum GameLobbyType : byte
    {
        /// <summary>
        /// The lobby is available to join by anyone
        /// </summary>
        Public = 1,

        /// <summary>
        /// Only players with the ID can join
        /// </summary>
        Private = 2,

        /// <summary>
        /// The lobby is being removed and will time out
        /// </summary>
        TimingOut = 3,

        /// <summary>
        /// The game has started. Players who did not make the game, cannot join
        /// </summary>
        InGame = 4

    }
}
