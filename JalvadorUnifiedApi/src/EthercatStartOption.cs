using System;

namespace Jalvador.UnifiedApi
{
    /// <summary>
    /// Specifies options for starting EtherCAT.
    /// </summary>
    [Flags]
	public enum EthercatStartOption : uint
	{
        /// <summary>
        /// No special options.
        /// </summary>
        None = 0,

        /// <summary>
        /// Prints out progress messages as scanning/starting is carried out.
        /// </summary>
		PrintOutProgress = 1,

        /// <summary>
        /// Forces the devices to be rescanned.
        /// </summary>
        ForceRescan = 2,

        /// <summary>
        /// Forces express startup.
        /// </summary>
        ExpressStartup = 4,
	}
}
