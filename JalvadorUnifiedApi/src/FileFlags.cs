using System;

namespace Jalvador.UnifiedApi
{
    /// <summary>
    /// Specifies attributes of a file.
    /// </summary>
    [Flags]
	public enum FileFlags : uint
	{
        /// <summary>
        /// A standard file.
        /// </summary>
		None = 0,

        /// <summary>
        /// An editable file.
        /// </summary>
        Editable = 1,

        /// <summary>
        /// A file that runs automatically under Task 1.
        /// </summary>
		Autorun = 2
	}
}
