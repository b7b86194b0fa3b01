/*
 * Reader delegate that returns chunk text, with a sequential-layout ReaderInfo struct holding the
 * chunk data and a finished flag, both passed by ref.
 */
using System;
using System.Runtime.InteropServices;

namespace LuaInterface
{
    public delegate string LuaChunkReader(IntPtr luaState, ref ReaderInfo data, ref uint size);

    [StructLayoutAttribute(LayoutKind.Sequential)]
    public struct ReaderInfo
    {
        public string chunkData;
        public bool finished;
    }
}
