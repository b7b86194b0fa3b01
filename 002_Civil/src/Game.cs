/*
 * Startup MonoBehaviour that initializes the global data models and subscribes to Messenger events
 * for login data, map readiness and error reporting. Error events are shown through
 * ApplicationGlobal.tooltip, which is built in EnterGameBefore. The map-ready event triggers the
 * first round of server data requests.
 */
using UnityEngine;
using Civil;
/// <summary>
/// 游戏启动程序新建
/// </summary>
public class Game : MonoBehaviour {

    private static BetterList<object> plugins;
	
	void Awake () 
	{
        plugins = new BetterList<object>();
        Initialize();

        Messenger.AddListener("enter_game", OnEnterGame);
        Messenger.AddListener<object>("save_player", OnSavePlayerData);
        Messenger.AddListener("initBigmapFinish", InitData);
        Messenger.AddListener<short>(GameEvent.ERROR_NUM.ToString(), ErrorInfoStatus);
        Messenger.AddListener<string>(GameEvent.ERROR_CONTENT.ToString(), ErrorInfoString);
    }

    //初始化
    public void Initialize()
    {
        GlobalModule.Initialize();
    }

    void ErrorInfoString(string message)
    {
        ApplicationGlobal.tooltip.TooltipErrorMessage(message);
    }

    void ErrorInfoStatus(short status)
    {

        ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(status));
    }

	void Start () 
	{

	}
	
	void Update () 
	{
        
	}

    //计时器
    void FixedUpdate()
    {
        //1.倒数计时
        TimeManager.Instance.FixedUpdate();
    }


    void OnApplicationQuit()
    {

    }

    //保存玩家数据
	void OnSavePlayerData(object val)
    {
        // The payload is cast directly, so anything other than a C2001_GC_LOGIN instance fails
        // here.
        C2001_GC_LOGIN data = (C2001_GC_LOGIN)val;

        GlobalData.PlayerVo.setPlayerBaseData(data);
        GlobalData.VipMng.InitVip((int)data.vipLevel);
        GlobalData.ShopData.RechargeDiamond = data.rechargeCount;
        // Player, VIP and recharge data are stored before the connected and loaded broadcasts, so
        // listeners find them filled.
        Messenger.Broadcast(SDKEvent.SDK_EVENT_TYPE_CONNECTED.ToString());
        Messenger.Broadcast(PlayerEvent.DATA_LOADED.ToString());
        HeartModel.Instance.Start();
    }

	//进入游戏
    void OnEnterGame()
    {
    }

	//初始化数据
    void InitData()
    {
        // Runs on initBigmapFinish and sends the first set of server requests.
        GlobalModule.InitProtocalData();
    }
}
