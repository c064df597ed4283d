using System.Runtime.InteropServices;

namespace Jalvador.UnifiedApi
{
    /// <summary>
    /// Represents information about a file or directory.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
	public struct FileInfo
	{
        /// <summary>
        /// The type of this file.
        /// </summary>
		public FileType type;

        /// <summary>
        /// The size in bytes of the uncompiled file.
        /// </summary>
		public uint size;

        /// <summary>
        /// The size in bytes of the compiled file.
        /// </summary>
		public uint compiled_size;

        /// <summary>
        /// The process that is set to autorun the file.
        /// </summary>
        public int autorun_process;

        /// <summary>
        /// Attributes of this file.
        /// </summary>
		public FileFlags flags;
	}
}
