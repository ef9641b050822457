namespace BattleTech.Common.Events.Types
{
    /// <summary>
    /// Stored as a ushort. Exception takes the largest value as the generic code.
    /// </summary>
    public enum ErrorCode : ushort
    {
        LobbyNotFound = 100,
        InvalidParamaters = 150,
        HttpError = 200,
        WebException = 250,
        /// <summary>
        ///     Generic error for server errors
        /// </summary>
        Exception = 65535
    }
}
