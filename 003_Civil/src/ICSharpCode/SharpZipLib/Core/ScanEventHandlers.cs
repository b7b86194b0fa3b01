using System;

namespace ICSharpCode.SharpZipLib.Core
{
    /// <summary>
    /// Delegate invoked when a file has been completely scanned during a FileSystemScanner scan.
    /// </summary>
    public delegate void CompletedFileHandler(object sender, ScanEventArgs e);

    /// <summary>
    /// Delegate invoked when a directory could not be scanned due to an error.
    /// </summary>
    public delegate void DirectoryFailureHandler(object sender, ScanFailureEventArgs e);

    /// <summary>
    /// Delegate invoked during processing of a file or directory
    /// </summary>
    public delegate void ProcessDirectoryHandler(object sender, DirectoryEventArgs e);

    /// <summary>
    /// Delegate invoked during processing of a file or directory
    /// </summary>
    public delegate void ProcessFileHandler(object sender, ScanEventArgs e);

    /// <summary>
    /// Delegate invoked when a file could not be scanned due to an error.
    /// </summary>
    public delegate void FileFailureHandler(object sender, ScanFailureEventArgs e);
}
