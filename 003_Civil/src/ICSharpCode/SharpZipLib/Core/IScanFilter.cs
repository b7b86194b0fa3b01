using System;

namespace ICSharpCode.SharpZipLib.Core
{
	/// <summary>
	/// Scanning filters support filtering of names.
	/// </summary>
	public interface IScanFilter
	{
		/// <summary>
		/// Test a name to see if it 'matches' the filter.
		/// </summary>
		/// <param name="name">The name to test.</param>
		/// <returns>returns true if the name matches; otherwise false</returns>
		/// <exception cref="ArgumentNullException"><paramref name="name"/> is null.</exception>
		bool IsMatch(string name);
	}
}
