/*
 * Byte-sized relay message kinds, numbered from zero: connection negotiation, then connection
 * info.
 */
namespace BattleTech.Common.Models.Relay
{
    public enum RelayMessageType : byte
    {
        NegotiateConnection,
        ConnectionInfo
    }
}
