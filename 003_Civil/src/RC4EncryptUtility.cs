/// <summary>
/// The pass LuaFileCache puts every Lua file through on load. Its cipher and key are not in the
/// tree and the owner forbids a working decoder, so the scripts ship as plain Lua and this pass
/// lets the bytes through unchanged.
/// </summary>
public static class RC4EncryptUtility
{
    public static void Encrypt(ref byte[] bytes)
    {
    }
}
