namespace Jalvador.UnifiedApi
{
    /// <summary>
    /// Represents the type of an event.
    /// </summary>
    public enum EventType : int
    {
        /// <summary>
        /// An error event is generated when a recoverable error occurs or an unexpected condition arises.
        /// </summary>
        Error,

        /// <summary>
        /// A warning event is generated when a non-fatal error occurs or a recommended entity is deprecated.
        /// </summary>
        Warning,

        /// <summary>
        /// A message event is generated when the system has something to report about its state.
        /// </summary>
        Message,
    }
}
