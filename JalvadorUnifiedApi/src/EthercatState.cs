namespace Jalvador.UnifiedApi
{
    /// <summary>
    /// Specifies the current state of EtherCAT.
    /// </summary>
    public enum EthercatState : int
    {
        /// <summary>
        /// EtherCAT is not enabled.
        /// </summary>
        Initial = 0,

        /// <summary>
        /// State of data transfer.
        /// </summary>
        PreOprational = 1,

        /// <summary>
        /// State of also input data transfer.
        /// </summary>
        SafeOperational = 2,

        /// <summary>
        /// Both input and output data transfer.
        /// </summary>
        Operational = 3,
    }
}
