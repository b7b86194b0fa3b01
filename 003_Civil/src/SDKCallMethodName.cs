/// <summary>
/// SDK回调方法名称定义
/// </summary>
public class SDKCallMethodName
{

    /// <summary>
    /// CDN回调方法
    /// </summary>
    public const string CDN = "OnCDN";

    /// <summary>
    /// 支付回调方法
    /// </summary>
    public const string PAY = "OnPay";

    /// <summary>
    /// 登录回调方法
    /// </summary>
    public const string LOGIN = "OnLogin";

    /// <summary>
    /// 退出回调方法
    /// </summary>
    public const string LOGOUT = "OnLogout";

    /// <summary>
    /// 游戏启动方法
    /// </summary>
    public const string START = "OnStart";

    /// <summary>
    /// 退出游戏方法
    /// </summary>
    public const string EXIT = "OnExit";

    /// <summary>
    /// 焦点改变方法
    /// </summary>
    public const string FOCUS = "OnFocus";
    /// <summary>
    /// 角色信息上报
    /// </summary>
    public const string REPORT = "OnReport";
    /// <summary>
    /// 日志数据上报
    /// </summary>
    public const string LOGDATA = "OnLogData";

    /// <summary>
    /// 显示SDK中的其他功能界面
    /// </summary>
    public const string USER_INTERFACE = "OnUserInterface";

    /// <summary>
    /// This name must also appear in SDKAndroidBridge.CallMethod's forwarding list, or calls that
    /// use it are dropped.
    /// </summary>
    public const string KEY_DOWN = "OnKeyDown";
    /// <summary>
    /// 本地推送消息回调方法
    /// </summary>
    public const string LOCAL_NOTIFICATION = "OnLocalNotification";
}
