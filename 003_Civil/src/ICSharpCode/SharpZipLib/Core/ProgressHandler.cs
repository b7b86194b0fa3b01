namespace ICSharpCode.SharpZipLib.Core
{
    /// <summary>
    /// Function to call from "ProgressMonitor".
    /// </summary>
    /// <param name="sender">The event source.</param>
    /// <param name="e">Event arguments.</param>
    public delegate void ProgressHandler(object sender, ProgressEventArgs e);
}
