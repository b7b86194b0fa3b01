/*
 * Bridges the game and the native SDK: outgoing requests pass through sdkCallMethod to
 * SDKPlatformBridge, and native replies arrive as the public On* methods taking strings.
 * Initialize hooks game events and hands CDN to the timer, and OnCDN then publishes the launch
 * URL. OnLaunchData keeps the launch config and a pending notice, and Login leads to OnLogin,
 * which stores credentials and asks SDKRequest for the server list. The cached id, level and VIP
 * level decide whether a role report goes out, and OnLogout clears them along with the global
 * player and login data.
 */
using System;
using System.Text;
using Civil.Data.Scene;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using SimpleJson;


[CustomLuaClass]
public partial class SDKClass : SingletonMono<SDKClass> {

	private const string GAME_OBJECT_NAME="Sdk";
	private const string SAVE_USER_NAME_ID_KEY = "UserNameId";
	private const string SAVE_LAST_LOGIN_SETVER = "lastServerId";

	private static Logger _logger;

	//splash login data
	private JsonObject appUdata;
	private string serverResUrl;
	/// <summary>
	/// Notice JSON from the launch data, kept until Notice() shows it once and clears it.
	/// </summary>
	private string notice;
	private string serverlist;

	public string LauchRequestUrl { get; private set; }
	
	public string ServerResUrl {
		get {
			return serverResUrl;
		}
		private set{
			serverResUrl = value;
			string prefixUrl = null;
			if (Application.platform == RuntimePlatform.Android) {	
				prefixUrl = serverResUrl + "Andorid/";
			} else if(Application.platform == RuntimePlatform.IPhonePlayer){
				prefixUrl = serverResUrl + "IOS/";
			}
			logger.Debug("Setting service URL :" + prefixUrl);
		}
	}

	public bool IsSdkLoginSuccess { get; private set; }

	private bool showUserEdit = true;

	public string userName = string.Empty;

	/// <summary>
	/// level, userVipLevel and userId hold the last role reported to the SDK. -1 means nothing
	/// reported yet, and OnLogout puts them back to -1.
	/// </summary>
	private int level = -1;

	private int userVipLevel = -1;

	private long userId = -1;

	private static string stringToEdit = string.Empty;

	private static Logger logger {
		get {
			if(_logger == null) {
				_logger = LoggerFactory.Instance.GetLogger(typeof(SDKClass));
			}
			return _logger;
		}
	}
	
	public override void Initialize ()
	{
		base.Initialize ();
		this.gameObject.name= SDKClass.GAME_OBJECT_NAME;
		Messenger.AddListener(SDKEvent.SHOW_SDK_LOGIN_WIN.ToString(), Login);
		Messenger.AddListener<bool>(RoleEvent.LEVELUP.ToString(), OnLevelup);
		Messenger.AddListener(SDKEvent.UPDATE_SERVERLIST.ToString(), OnSelectServer);
		Messenger.AddListener(SDKEvent.NOTICE.ToString(),Notice);
		Messenger.AddListener(PlayerInformationEvent.LOGOUT.ToString(),Exit);
		Messenger.AddListenerProtocol(20248100.ToString(),VIP_UPGRADE);		
		Messenger.AddListener(SDKEvent.SWITCH_ACOUNT.ToString(),SwitchAccount);

		// CDN is handed to the timer manager with 0.5 instead of running here, once the listeners
		// above exist.
		TimerTaskManager.Instance.Register(CDN, 0.5f);

				
		// PlayerPrefs gives an empty string for an unset key; this name is the account Login falls
		// back to when the bridge returns false.
		userName = PlayerPrefs.GetString(SDKClass.SAVE_USER_NAME_ID_KEY);
		if(userName == null){
			userName = string.Empty;
		}
                logger.Debug("sdk start");
                sdkCallMethod("OnStart");
	}
	
        private void LateUpdate() {
            // Escape wins when both keys go down in one frame; each press is forwarded as its
            // KeyCode number.
            if (Input.GetKeyDown(KeyCode.Escape)) {
                sdkCallMethod("OnKeyDown", (int)KeyCode.Escape);
            } else if (Input.GetKeyDown(KeyCode.Home)) {
                sdkCallMethod("OnKeyDown", (int)KeyCode.Home);
            }
        }

	private void OnSelectServer() {
		OnLevelup (false);
	}

	/// <summary>
	/// Reports the role to the native SDK (OnReport) when its id, level or VIP level changed since
	/// the last report; isLevelup tells a level-up from a server pick or a VIP upgrade.
	/// </summary>
	private void OnLevelup(bool isLevelup) {
		// All three values must match to skip, so a VIP change alone still sends a report; the
		// cache is updated before sending.
		if (userId == GlobalData.PlayerVo.playerId && level == GlobalData.PlayerVo.Level && userVipLevel == GlobalData.VipMng.CurrentVipLevel) {
			return;
		}
		userId = GlobalData.PlayerVo.playerId;
		level = GlobalData.PlayerVo.Level;
		userVipLevel = GlobalData.VipMng.CurrentVipLevel;

		JsonObject roleJson = new JsonObject ();
		roleJson ["levelUp"] = isLevelup;
		roleJson ["userId"] = userId;
		roleJson ["userName"] = GlobalData.PlayerVo.playerName ?? string.Empty;
		// Levels below 1 are sent as 1, and VIP levels below 0 as 0.
		roleJson ["userLevel"] = level > 0 ? level : 1;
		roleJson ["userVipLevel"] = userVipLevel >= 0 ? userVipLevel : 0;
		roleJson ["serverId"] = GlobalData.LoginVo.LastServerId;
		roleJson ["serverName"] = GlobalData.LoginVo.LastServerName;
		sdkCallMethod (SDKCallMethodName.REPORT, roleJson.ToString ());
	}

	private void VIP_UPGRADE(System.Object val){
		OnLevelup (false);
	}
	
	private void OnDestroy(){
		Messenger.RemoveListener(SDKEvent.SHOW_SDK_LOGIN_WIN.ToString(),Login);
		Messenger.RemoveListener(SDKEvent.NOTICE.ToString(),Notice);
		Messenger.RemoveListener<bool>(RoleEvent.LEVELUP.ToString(),OnLevelup);
		Messenger.RemoveListener(SDKEvent.UPDATE_SERVERLIST.ToString(), OnSelectServer);
		Messenger.RemoveListener(PlayerInformationEvent.LOGOUT.ToString(),Exit);
		Messenger.RemoveListenerProtocol(20248100.ToString(),VIP_UPGRADE);
	}

	public void Login(){
		// On a false result, the fallback logs in with channel 0 and the saved user name as both
		// user id and token, saves that name, and feeds the same JSON shape to OnLogin.
		if(sdkCallMethod("OnLogin") ==false){
			GlobalData.LoginVo.Platform = 0;
			GlobalData.LoginVo.Userid = userName;
			GlobalData.LoginVo.AuthKey = userName;
			showUserEdit=false;
			
			var paramsJSON = new JsonObject ();
			paramsJSON ["channel"] = GlobalData.LoginVo.Platform;
			paramsJSON ["userid"] = GlobalData.LoginVo.Userid;
			paramsJSON ["access_token"] = GlobalData.LoginVo.AuthKey;
			string jsonStr = paramsJSON.ToString();
			
			//save param
			PlayerPrefs.SetString(SDKClass.SAVE_USER_NAME_ID_KEY, userName);
			
			OnLogin (jsonStr);
		}
	}

	//OnOtherParams:{"persistentDataPath":"","cdn":"","sdkId":"","gameId":"","appVersion":"","extra":"","sdkServerUrl":"","channel":""}
	public void OnOtherParams(String jsonStr){
		// persistentDataPath and cdn are optional; the six keys below are required, and sdkId and
		// gameId must be integers. A missing key or bad number is logged, and fields already set
		// keep their values: a missing gameId still leaves the new SdkId.
		if(jsonStr ==null || jsonStr.Equals(string.Empty))return;

                object decodeObj = null;
		try {
                        decodeObj = SimpleJson.SimpleJson.DeserializeObject(jsonStr);
			JsonObject otherParamsJsonObject = (JsonObject)decodeObj;

			if (otherParamsJsonObject.ContainsKey ("persistentDataPath")) {
				ResPath.PersistentDataPath=otherParamsJsonObject["persistentDataPath"].ToString();
			}
			
			if (otherParamsJsonObject.ContainsKey ("cdn")) {
				SDKPlatformParam.Instance.Cdn=otherParamsJsonObject["cdn"].ToString();
			}
			
			SDKPlatformParam.Instance.SdkId = int.Parse (otherParamsJsonObject ["sdkId"].ToString ());
			SDKPlatformParam.Instance.GameId = int.Parse (otherParamsJsonObject ["gameId"].ToString ());
			SDKPlatformParam.Instance.AppVersion=otherParamsJsonObject["appVersion"].ToString();
			SDKPlatformParam.Instance.Extra=otherParamsJsonObject["extra"].ToString();
			SDKPlatformParam.Instance.SdkSeverUrl=otherParamsJsonObject["sdkServerUrl"].ToString();
			SDKPlatformParam.Instance.Channel=otherParamsJsonObject["channel"].ToString();			
		} catch (Exception e) {

                  Debug.Log("OnOtherParam " + e.ToString());
		}			
	}
	
	public void OnLogin(String content){
		logger.Debug("登录成功 sdkclass");
		// Marked as logged in before parsing. channel must be an integer and userid and
		// access_token must exist; parse errors are not caught here.
		IsSdkLoginSuccess = true;
		JsonObject AuthResultJsonObject = (JsonObject)SimpleJson.SimpleJson.DeserializeObject(content);
	
		GlobalData.LoginVo.Platform=int.Parse(AuthResultJsonObject["channel"].ToString());
		GlobalData.LoginVo.Userid=AuthResultJsonObject["userid"].ToString();
		GlobalData.LoginVo.AuthKey=AuthResultJsonObject["access_token"].ToString();			
		
		SDKRequest.Instance.RequestServerList();
		logger.Debug("sdk set servername, id : " + GlobalData.LoginVo.Userid + " servername : " + GlobalData.LoginVo.LastServerName);
		Messenger.Broadcast(SDKEvent.LOGIN_NATIVE_RESULT.ToString());
	}

	public void LocalNotification() {
		JsonObject jo = new JsonObject();
		sdkCallMethod("OnLocalNotification", 0, jo.ToString());
	}

	public void Pay(string money,int rechargeId){
		// Both the player's recharge function and the global recharge switch must be open.
		if (!GlobalData.PlayerVo.IsFunctionOpen (FunctionStateType.Rechager) || !GameCommonValue.OpenRecharge) {
			ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("vip_recharge_function_not_open"));
			return;
		}

		string playerName = GlobalData.PlayerVo.playerName;
		if (string.IsNullOrEmpty (playerName)) {
			playerName = string.Empty;
		}

		Dictionary<int,object> rechargeDataMap= (Dictionary<int,object>)DATA.GetItemsByFilename("recharge");
		string productId=string.Empty;
		string productName = string.Empty;
		int goodsId = 0;
		int diamondNum = 0;
		int rechargeType = 0;
		
		if(rechargeDataMap.ContainsKey(rechargeId)){
			RechargeData rechargeData = (RechargeData)rechargeDataMap[rechargeId];
			// An empty or "-" product gives an empty productId.
			if(!string.IsNullOrEmpty(rechargeData.product) && !rechargeData.product.Equals("-")){
				productId=rechargeData.product;
			}
			diamondNum=rechargeData.addDiamond;
			goodsId = rechargeData.goodsId;
			productName = LS.StrWithCharp(rechargeData.name);
			rechargeType = rechargeData.rechargeType;
			// The first purchase of the goods multiplies the diamonds: addDiamond 60 with
			// firstMultiple 2 sends 120. An unknown rechargeId still sends, with empty names and
			// zero counts.
			if (GlobalData.ShopData.GetBuyGoodsCount(goodsId) < 1) {
				diamondNum*= rechargeData.firstMultiple;
			}
		}

		JsonObject carJson = new JsonObject();		
		carJson["money"]=money;
		carJson["id"] = rechargeId.ToString();
		carJson["productId"]=productId;
		carJson["productName"]=productName;
		carJson["userId"] = GlobalData.PlayerVo.playerId;
		carJson["userName"]=playerName;
		carJson["serverId"]=GlobalData.LoginVo.LastServerId;
		carJson["serverName"]=GlobalData.LoginVo.LastServerName;
		carJson["userLevel"]=GlobalData.PlayerVo.Level>0 ? GlobalData.PlayerVo.Level : 1;
		carJson["userVipLevel"]=GlobalData.VipMng.CurrentVipLevel>=0 ? GlobalData.VipMng.CurrentVipLevel: 0;
		carJson["goodsId"]=goodsId;
		carJson["diamondNum"]=diamondNum;
		carJson["rechargeType"]=rechargeType;

		logger.Debug("支付 Pay: {0}", carJson.ToString());
		sdkCallMethod("OnPay", carJson.ToString());
	}
	
	public void OnPay(String content){
		logger.Debug("支付成功 sdkclass : {0}", content);
	}
	
	public void CDN() {
		sdkCallMethod("OnCDN");
		// Each CDN call also resends the current push setting.
		Push (GlobalData.SettingVo.IsOpenPushDay);
	}
			
	public void OnCDN(String content){
		logger.Debug("LauchReqiestUrl : {0}", content);		
		LauchRequestUrl=content;
		Messenger.Broadcast(SDKEvent.CDN_NATIVE_RESULT.ToString());
		// The launch address is what the start chain waits for.
		Messenger.Broadcast(SDKEvent.SDK_EVENT_READY.ToString());
	}	
	
	public void Notice(){
		// Saves the last server id once, only when none is saved yet and the id is positive.
		if(string.IsNullOrEmpty(PlayerPrefs.GetString(SDKClass.SAVE_LAST_LOGIN_SETVER)) && GlobalData.LoginVo.LastServerId > 0){
			PlayerPrefs.SetString(SDKClass.SAVE_LAST_LOGIN_SETVER,GlobalData.LoginVo.LastServerId.ToString());
		}
		
		if(!string.IsNullOrEmpty(notice)){
			OnNotice(notice);	
		}
		// Cleared, so a later NOTICE event shows nothing until new launch data arrives.
		notice=null;
	}

	private Dictionary<string, string> openUserInterface = new Dictionary<string, string>();

	/// <summary>
	/// Reads comma-separated "name:flag" pairs and replaces the previous map: "appUpate:1,bbs:0"
	/// gives two entries. Pairs without ':' are skipped, parts after a second ':' are dropped, and
	/// a repeated name makes Add throw.
	/// </summary>
	public void OnUserInterface(string s) {
		openUserInterface.Clear ();
		string[] noticeItems = s.Split (',');
		for (int noticeIndex = 0, noticeLen = noticeItems.Length; noticeIndex < noticeLen; noticeIndex++) {
			string[] values = noticeItems[noticeIndex].Split (':');
			if(values.Length >=2){
				openUserInterface.Add(values[0], values[1]);
			}
		}
	}

	public bool IsOpenUserInterface(string name) {
		if (name != null && !name.Equals (string.Empty) && openUserInterface.ContainsKey (name)) {
			// Only the exact value "1" counts as open; null, empty or unknown names give false.
			return openUserInterface [name].ToString ().Equals ("1");
		} else {
			return false;
		}
	}

	public void OnNotice(string content){
		logger.Debug("游戏公告列表 sdkclass : {0}", content);
		if(string.IsNullOrEmpty(content)){
			return;
		}
		var decodeObj = SimpleJson.SimpleJson.DeserializeObject (content);
		// An empty or null result, or an empty array, returns without opening the panel; otherwise
		// the array is stored globally and passed to the newly opened NoticePanel.
		if (decodeObj == null) {
			return;
		}

		JsonArray noticeArray = (JsonArray)decodeObj;
		if(noticeArray == null || noticeArray.Count<1 )return;
		GlobalData.NoticeJson = noticeArray;
		NoticePanel np = WindowStack.Instance.OpenWindow (WindowResId.NoticePanel) as NoticePanel;
		np.SetData (noticeArray);
	}

	public void Logout () {
		sdkCallMethod ("OnLogout");
	}

	public void SwitchAccount() {
		// OnUserInterface codes used here: 1 BBS, 2 user center, 3 GM, 4 switch account, 5 share,
		// 6 push, 10000 app update.
		sdkCallMethod ("OnUserInterface", 4, string.Empty);
	}

	public void OnLogout(String content){
		logger.Debug("登出返回 : ", content);
		// Request flags, the cached role report, global player and login data and the heartbeat
		// are all reset before the scene changes.
		PlayerModel.Instance.isRequest = false;
		CruciataModel.Instance.isRequest = false;
		IsSdkLoginSuccess = false;
		level = -1;
		userVipLevel = -1;
		userId = -1;
		GlobalData.ResetPlayer ();
		GlobalData.ResetLogin ();
		
		HeartModel.Instance.Stop ();
		
		// Outside the login scene, the login scene is loaded; on it, the server panel found by its
		// hierarchy path is shown again.
		if (ApplicationGlobal.gameController.sceneDefinition != SceneDefinition.sdLogin) {
			ApplicationGlobal.gameController.EnterScene (SceneDefinition.sdLogin, null);
		} else {
			GameObject selectServerPanel = GameObject.Find ("UI Root/Container/SelectServerPanel");
			if (selectServerPanel != null) {
				selectServerPanel.SetActive (true);
			}
		}
		Messenger.Broadcast(SDKEvent.LOGOUT.ToString());
	}

	public void Exit () {
		logger.Debug ("sdk exit");
		sdkCallMethod ("OnExit");
	}

	public void BBS () {
		sdkCallMethod ("OnUserInterface", 1, string.Empty);
	}

	public void UserCenter () {
		sdkCallMethod ("OnUserInterface", 2, string.Empty);
	}

	public void GM () {
		sdkCallMethod ("OnUserInterface", 3, string.Empty);
	}

	public void Share () {
		sdkCallMethod ("OnUserInterface", 5, string.Empty);
	}

	public void Push (bool isOpen) {
		JsonObject jsonObject = new JsonObject ();
		// bool.ToString sends "True" or "False".
		jsonObject.Add ("pushSwitch", isOpen.ToString ());
		sdkCallMethod ("OnUserInterface", 6, jsonObject.ToString ());
	}

	public void UpdateApp (string updateURL) {
		logger.Debug ("UpdateApp : ", updateURL);
		// The native download is used only when the SDK flagged "appUpate" as "1"; otherwise
		// Application.OpenURL opens the link.
		if (IsOpenUserInterface ("appUpate")) {
			JsonObject jSONObject = new JsonObject ();
			jSONObject.Add ("downloadurl", updateURL);
			sdkCallMethod ("OnUserInterface", 10000, jSONObject.ToString ());
		} else {
			Application.OpenURL(updateURL);
		}
	}

	public void OnExit(String content){
		logger.Debug("退出游戏返回 sdkclass : {0}", content);
		Application.Quit ();
	}

	public void OnMaskWord(String content)
	{
		this.StartCoroutine(setMaskWord(content));
	}

	IEnumerator setMaskWord(String content)
	{
		JsonArray array = null;
		// A parse failure is logged, and the coroutine ends with nothing added.
		try {
			array = (JsonArray)SimpleJson.SimpleJson.DeserializeObject(content);
		} catch (Exception e) {
			UnityEngine.Debug.LogException(e);
		}

		if (array != null) {
			for (int i = 0, count = array.Count; i < count; i++) {
				ChatFiltler.AddNewWord (array [i].ToString ());

				// Yields after the words at index 0, 500, 1000 and so on, so 1200 words are spread
				// over several frames instead of one.
				if (i % 500 == 0) {
					yield return new WaitForEndOfFrame();
				}
			}
		}
		yield return new WaitForEndOfFrame();
	}

	/// <summary>
	/// cdnurl, notice and servers are required; a missing one shows the retry alert and returns
	/// false.
	/// </summary>
	public bool OnLaunchData(String centent) {
		try{
			JsonObject jsonObject = (JsonObject)SimpleJson.SimpleJson.DeserializeObject(centent);
			// cdnurl goes through the ServerResUrl setter. Fields assigned before a failing key
			// keep their new values.
			ServerResUrl=jsonObject["cdnurl"].ToString();
			notice = jsonObject["notice"].ToString();				
			var serverlistObject = jsonObject["servers"];
			serverlist = serverlistObject.ToString();
					
			// downurl and updateDesc are optional and go to the remote project config.
			var downloadURL = jsonObject.ContainsKey("downurl") ? jsonObject["downurl"] : null;
			if(downloadURL != null){
				AssetStatusManager.Instance.remoteConfProject.packageBodyURI = downloadURL.ToString();
			}
			
			var updateDesc = jsonObject.ContainsKey("updateDesc") ? jsonObject["updateDesc"] : null;
			if (updateDesc != null ) {
				AssetStatusManager.Instance.remoteConfProject.updateDesc = updateDesc.ToString();
			}
		}catch{
			// The main alert is used when present, else the loading alert.
			TipMessageAlert alert = null;
			if( ApplicationGlobal.alert  != null){
				alert = ApplicationGlobal.alert.Alert;
			}else{
				alert = ApplicationGlobal.loadingAlert.Alert;
			}
			alert.ShowSingleButtonWin(LS.StrFromXml("chonglianchangshi"),LS.StrFromXml("login_networkbusy_retry"),null,true);
			return false;
		}
		return true;
	}
	
	private bool sdkCallMethod(string methodName, params object[] args) {
            logger.Debug("call native method : {0}", methodName);
            // The bridge's bool result is returned so that Login can fall back.
            return SDKPlatformBridge.SDKCallMethod(methodName, args);
	}

        void OnApplicationFocus(bool state) {
            // Forwards each focus change to the native side as true or false.
            if (state) {
                sdkCallMethod("OnFocus", true);
            } else {
                sdkCallMethod("OnFocus", false);
            }
        }
	
}
