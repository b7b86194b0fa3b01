/// <summary>
/// Build constants for server host, resource host, version and data file names, package suffix and
/// type, and a release flag, all baked into callers at compile time.
/// </summary>
public class PreCompile
{

    public const string SERVER = "203.0.113.10";
    public const string RES_HOST = "http://cdn.game.example/";
    public const string VER_FILE = "data.ver";
    public const string DATA_FILE = "deploy.zip";

    public const string APK_POSTFIX = "_alpha";

    public const string APK_TYPE = "XIAOMI";

    public const bool isRelease = true;


}
