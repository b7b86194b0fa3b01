namespace ICSharpCode.SharpZipLib.Zip
{
	/// <summary>
	/// The possible ways of applying updates to an archive.
	/// </summary>
	public enum FileUpdateMode
    {
        /// <summary>
        /// Perform all updates on temporary files ensuring that the original file is saved.
        /// </summary>
        Safe,

        /// <summary>
        /// Update the archive directly, which is faster but less safe.
        /// </summary>
        Direct,
    }
}
