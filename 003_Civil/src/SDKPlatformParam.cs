/*
 * Singleton of SDK parameters that builds query-string URLs from the server base address for
 * launch info, the server list and the recent-server notice. Fields are read when each URL is
 * built, so changes apply to the next call.
 */
using UnityEngine;
/// <summary>
/// SDK平台参数
/// </summary>
[CustomLuaClass]
public class SDKPlatformParam {

    private SDKPlatformParam() { 
    }

    public static SDKPlatformParam Instance = new SDKPlatformParam();


    public int GameId = 101;
    public int SdkId = 1000;
    //应用版本
    public string AppVersion = "1.0.0";
    //渠道
    public string Channel = "0";
    public string Extra = "{}";
    //sdk 服务端地址
    public string SdkSeverUrl = "http://api.sdk.game-portal.example/gamenew.php";
    //cdn
    public string Cdn = "cdn.game-portal.example/Release/";

    public string GetLaunchCdnUrl()
    {
        return SdkSeverUrl + "?mt=gameinfo&gid=" + GameId + "&sdkid=" + SdkId + "&channel=" + Channel + "&appversion=" + AppVersion + "&cdn=" + Cdn;
    }

    /// <summary>
    /// Reads GlobalData.LoginVo.Userid at call time, so login data must be set first; the notify
    /// URL also adds LastServerId.
    /// </summary>
    public string GetServerListUrl(){
        return SdkSeverUrl + "?mt=getServerList&gid=" + GameId + "&sdkid=" + SdkId + "&channel=" + Channel + "&appversion=" + AppVersion + "&extra=" + Extra + "&userid=" + GlobalData.LoginVo.Userid;
    }

    public string GetNotifyLoginServerUrl()
    {
		return SdkSeverUrl + "?mt=setRecent&gid=" + GameId + "&sdkid=" + SdkId + "&channel=" + Channel + "&appversion=" + AppVersion + "&extra=" + Extra + "&userid=" + GlobalData.LoginVo.Userid + "&serverid=" + GlobalData.LoginVo.LastServerId;
    }

}
