namespace BattleTech.Common.Messages
{
 
    /// <summary>
    /// Unnumbered members continue from Handshake: HandshakeResponse is 0x03, Disconnect 0x04 and
    /// Kick 0x05.
    /// </summary>
    public enum PBPMessageType : ushort
    {
        /// <summary>
        ///     Actual data from a players game
        /// </summary>
        GameData = 0x01,
        /// <summary>
        ///     Sent from the client to start the handshake, server will respond back "ok" to continue
        /// </summary>
        Handshake = 0x02,
        /// <summary>
        ///     response message after server responds with "ok" to handshake
        /// </summary>
        HandshakeResponse,
        Disconnect,
        Kick
    }
}
