using System;

namespace ICSharpCode.SharpZipLib.Tar
{
    /// <summary>
    /// Delegate invoked during processing of Tar files.
    /// </summary>
    public delegate void ProgressMessageHandler(TarArchive archive, TarEntry entry, string message);
}
