namespace ICSharpCode.SharpZipLib.Zip
{
	/// <summary>
	/// Codes are stored in zip entry headers, so existing values must stay fixed.
	/// </summary>
	public enum CompressionMethod
	{
		/// <summary>
		/// The file is stored - no compression
		/// </summary>
		Stored = 0,
		/// <summary>
		/// The file is Deflated
		/// </summary>
		Deflated = 8,
        /// <summary>
		/// The file is Deflated using a 64K window.
		/// </summary>
		Deflate64 = 9,
        /// <summary>
        /// The file is BZip2 compressed
        /// </summary>
        BZip2 = 11,

        /// <summary>
        /// An alias for the AES compression using WinZip.
        /// </summary>
        WinZipAES = 99
	}
}
