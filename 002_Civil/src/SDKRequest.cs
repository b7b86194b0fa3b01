/*
 * Fetches the server list through SDKHttp and hands it to the login data, with silent retries on
 * transport failure and a retry dialog on server errors.
 */
using System;
using UnityEngine;

[CustomLuaClass]
public class SDKRequest{

	private SDKRequest(){}

	public static SDKRequest Instance = new SDKRequest ();

	public void RequestServerList(){
		SDKHttp.Instance.HttpPost (SDKPlatformParam.Instance.GetServerListUrl (), OnServerListSuccess, OnServerListFailure);
	}

	public void NotifyLoginServer(){
		// Sent without callbacks, so its result is not read.
		SDKHttp.Instance.HttpPost (SDKPlatformParam.Instance.GetNotifyLoginServerUrl(),null , null);
	}
	
	private void OnServerListSuccess(string jsonStr){
		requestServerListFailureCount = 0;
		Logger.defaultLogger.Debug ("SDKRequest ServerList : {0}", jsonStr);
		try{
			SimpleJson.JsonObject jsonObject = (SimpleJson.JsonObject)SimpleJson.SimpleJson.DeserializeObject(jsonStr);
			// A "code" other than "0" shows the server's msg with a retry button; otherwise
			// "servers" and "recent" are handed on. Parse errors are only logged.
			if(jsonObject.ContainsKey("code") && !"0".Equals(jsonObject["code"].ToString())){
				GetAlert().ShowTwoButtonWin(jsonObject["msg"].ToString(),RequestServerList,LS.StrFromXml("chonglianchangshi"));
				return;
			}else{
				GlobalData.LoginVo.SetServerData(jsonObject["servers"].ToString(),jsonObject["recent"].ToString());
			}
		}catch(Exception e){
			Logger.defaultLogger.Error ("SDKRequest ServerList : {0}", e.ToString());
		}		
	}

	private int requestServerListFailureCount = 0;

	private void OnServerListFailure(string jsonStr){
		requestServerListFailureCount++;
		// The first three failures in a row retry at once; the fourth resets the count and asks
		// the user, whose button starts a new round. A success also resets the count.
		if (requestServerListFailureCount > 3) {
				requestServerListFailureCount = 0;
				GetAlert().ShowTwoButtonWin(LS.StrFromXml("login_networkbusy_retry"), RequestServerList, LS.StrFromXml("chonglianchangshi"));
		} else {
				RequestServerList();
		}
	}

	private TipMessageAlert GetAlert(){
		TipMessageAlert alert = null;
		if (ApplicationGlobal.alert != null) {
			alert = ApplicationGlobal.alert.Alert;
		} else {
			alert = ApplicationGlobal.loadingAlert.Alert;
		}
		return alert;
	}
}
