using System;

namespace SevenZip
{
    /// <summary>
    /// Guard the -1 unknown sizes before computing a percentage.
    /// </summary>
    public interface ICodeProgress 
    {
        /// <summary>
        /// Callback progress.
        /// </summary>
        /// <param name="inSize">
        /// Input size. -1 if unknown.
        /// </param>
        /// <param name="outSize">
        /// Output size. -1 if unknown.
        /// </param>
        void SetProgress(Int64 inSize, Int64 outSize);
    };

    public interface ISetCoderProperties
    {
        /// <summary>
        /// propIDs and properties are parallel arrays; index i of one pairs with i of the other.
        /// </summary>
        void SetCoderProperties(CoderPropID[] propIDs, object[] properties);
    };

    public interface IWriteCoderProperties
    {
        void WriteCoderProperties(System.IO.Stream outStream);
    }
    
    public interface ISetDecoderProperties 
    {
        void SetDecoderProperties(byte[] properties);
    }
}
