using System;

namespace ICSharpCode.SharpZipLib.Zip
{
    #region Enumeration
    /// <summary>
    /// Identifies a test operation performed on a <see cref="ZipFile"/>
    /// </summary>
    /// <seealso cref="ZipFile.TestArchive(bool)"/>
    public enum TestOperation
    {
        /// <summary>
        /// Setting up testing.
        /// </summary>
        Initialising,

        /// <summary>
        /// Testing an individual entries header
        /// </summary>
        EntryHeader,

        /// <summary>
        /// Testing an individual entries data
        /// </summary>
        EntryData,

        /// <summary>
        /// Testing an individual entry has completed.
        /// </summary>
        EntryComplete,

        /// <summary>
        /// Running miscellaneous tests
        /// </summary>
        MiscellaneousTests,

        /// <summary>
        /// Testing is complete
        /// </summary>
        Complete
    }
    #endregion

    #region Delegates
    /// <summary>
    /// The strategy to apply to testing.
    /// </summary>
    public enum TestStrategy
    {
        /// <summary>
        /// Find the first error only.
        /// </summary>
        FindFirstError,

        /// <summary>
        /// Find all possible errors.
        /// </summary>
        FindAllErrors,
    }

    /// <summary>
    /// Delegate invoked during testing if supplied indicating current progress and status.
    /// </summary>
    /// <see cref="ZipFile.TestArchive(bool)">TestArchive</see>
    public delegate void ZipTestResultHandler(TestStatus status, string message);
    #endregion
}
