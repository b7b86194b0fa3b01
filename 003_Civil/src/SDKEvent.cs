/// <summary>
/// Values run 0 to 20 by position.
/// </summary>
public enum SDKEvent
{
        sdk_login,
        sdk_login_callback,
        sdk_pay,
        sdk_pay_callback,
        sdk_logout_callback,
        sdk_login_servers_callback,
	sdk_select_server,//sdk 获取服务器列表
	sdk_get_servers,//请求服务器列表
	sdk_get_notices,//请求公告列表
	sdk_link_sdk_failure,//连接sdk失败
	sdk_get_server_url_callback,//获取后台数据服务器列表
	sdk_switch_account, //切换账号
	// Keys the callers send and listen for under these names
	NOTICE,
	SDK_EVENT_READY,
	SHOW_SDK_LOGIN_WIN,
	UPDATE_SERVERLIST,
	CDN_NATIVE_RESULT,
	LOGIN_NATIVE_RESULT,
	LOGOUT,
	SDK_EVENT_TYPE_CONNECTED,
	SWITCH_ACOUNT,
}
