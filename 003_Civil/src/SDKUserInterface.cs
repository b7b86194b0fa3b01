/// <summary>
/// SDK其他功能界面常量参数定义
/// </summary>
public class SDKUserInterface
{
    /// <summary>
    /// 游戏论坛界面
    /// </summary>
    public const int GameBBS = 1;

    /// <summary>
    /// 个人中心界面
    /// </summary>
    public const int UserCenter = 2;

    /// <summary>
    /// 游戏客服界面
    /// </summary>
    public const int GameGM = 3;
    /// <summary>
    /// 切换账号界面
    /// </summary>
    public const int SwitchAccount = 4;
    /// <summary>
    /// 分享界面
    /// </summary>
    public const int Share = 5;

    /// <summary>
    /// 推送对话框
    /// </summary>
    public const int PushSetting = 6;

    /// <summary>
    /// 应用市场版本更新
    /// </summary>
    public const int AppUpdate = 10000;
}
