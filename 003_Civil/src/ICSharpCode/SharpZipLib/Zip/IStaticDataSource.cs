using System.IO;

namespace ICSharpCode.SharpZipLib.Zip
{
	/// <summary>
	/// Represents a source of data that can evaluate the data as required of the
	/// supplied <see cref="ZipEntry">entry</see>.
	/// </summary>
	public interface IStaticDataSource
	{
		/// <summary>
		/// Returns a <see cref="Stream"/> for the use of extracting entry data.
		/// </summary>
		/// <returns>The source of the data for the entry.</returns>
		Stream GetSource();
	}
}
