/// <summary>
/// One asset of a project.manifest: a folder of the streaming assets (Config, LuaScripts) that
/// the hot update fetches whole, as &lt;key&gt;.zip, when its md5 differs from the local one.
/// </summary>
public class AssetConf
{
    /// <summary>
    /// The md5 of the folder's archive (lower-case hex).
    /// </summary>
    public string md5;

    /// <summary>
    /// Size in bytes of the folder's archive, summed into the download total.
    /// </summary>
    public double size;
}
