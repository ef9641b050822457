/*
 * Contract for an object that carries a response payload as a settable byte array.
 */
namespace BattleTech.Common.Events
{
    public interface IResponseStream
    {
        byte[] Data { get; set; }
    }
}
