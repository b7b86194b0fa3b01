/*
 * Returns file bytes by path through a shared singleton. On the first load the bytes go through
 * RC4EncryptUtility.Encrypt and are then cached.
 */
using System.Collections.Generic;
using Civil;

public class LuaFileCache
{
    public static readonly LuaFileCache Instance = new LuaFileCache();

    private Dictionary<string, byte[]> fileCache = new Dictionary<string, byte[]>();

    public byte[] LoadFile(string path)
    {
        // Cached arrays are returned directly, so every caller for a path shares one array.
        if (fileCache.ContainsKey(path))
        {
            return fileCache[path];
        }
        byte[] bytes = null;
        if (FileUtility.IsFileExist(path))
        {
            bytes = FileUtility.GetBytes(path);
        }
        if (bytes != null)
        {

            if (bytes != null) RC4EncryptUtility.Encrypt(ref bytes);
            fileCache.Add(path, bytes);

        }
        // When no bytes were read, null is returned and nothing is cached, so a later call tries
        // the path again.
        return bytes;
    }
}
