using System.IO;

namespace ICSharpCode.SharpZipLib.Zip
{
	/// <summary>
	/// Represents a source of data that can dynamically provide
	/// multiple data sources based on the passed in <see cref="ZipEntry">entry</see>.
	/// </summary>
	public interface IDynamicDataSource
	{
		/// <summary>
		/// Returns a <see cref="Stream"/> for the use of extracting entry data.
		/// </summary>
		/// <param name="entry">The entry to fetch data for.</param>
		/// <param name="name">The name of the entry.</param>
		/// <returns>The source of the data for the entry.</returns>
		Stream GetSource(ZipEntry entry, string name);
	}
}
