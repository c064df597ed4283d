using System;

namespace Jalvador.UnifiedApi
{
    /// <summary>
    /// A delegate used to get the content of a directory.
    /// </summary>
    /// <param name="file">Provides information about the current file or directory.</param>
    /// <param name="fileName">An absolute path to the file.</param>
    public delegate void FileCallback(ref FileInfo file, String fileName);

    /// <summary>
    /// Specifies return values for FileExits.
    /// </summary>
    public enum FileExistsFlags : int
    {
        NoFile = 0,
        HasFileNotOpen = -1,
        HasFileOpenForReading = -2,
        HasFileOpenForWriting = -3,
        HasFileOpenForReadingAndWriting = -4,
    }
}
