/// <summary>
/// Integer ids for launch stages 1 to 7 and the ranked match 1001. GetNameByType maps each id to
/// its Chinese display label and returns the decimal number as text for any other id; SDKLogData
/// uses it when an act has no name.
/// </summary>
public class SDKActLogType
{

    public const int Launcher = 1;
    public const int CheckUpate = 2;
    public const int DowandAssets = 3;
    public const int LoadConfig = 4;
    public const int LoadScripts = 5;
    public const int LoginNotice = 6;
    public const int LoginGame = 7;

    public const int Pvp = 1001;//排位赛

    public static string GetNameByType(int type)
    {
        switch (type)
        {
            case Launcher:
                return "初始化";
            case CheckUpate:
                return "文件检查与更新";
            case DowandAssets:
                return "下载cdn资源";
            case LoadConfig:
                return "装载配置";
            case LoadScripts:
                return "装载脚本";
            case LoginNotice:
                return "登录公告";
            case LoginGame:
                return "登录游戏";
            case Pvp:
                return "排位赛";
            default:
                return type.ToString();
        }
    }
}
