using System;

namespace Jalvador.UnifiedApi
{
    /// <summary>
    /// Specifies options for transferring files to the controller.
    /// </summary>
    [Flags]
	public enum FileTransferOption : uint
	{
        /// <summary>
        /// No special options.
        /// </summary>
		None = 0,

        /// <summary>
        /// Compress only.
        /// </summary>
		CompressOnly = 1,

        /// <summary>
        /// Compress and decompress after transfer.
        /// </summary>
		CompressDecompress = 2,
	}
}
