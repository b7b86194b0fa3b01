/*
 * Bootstrap component. Awake creates the core singletons, wires NetService to NetClient and sets
 * up the progress chain, which starts only when the SDK reports ready. When the chain completes,
 * it loads the Lua battle support, enters the login scene, builds the global panels and destroys
 * its own GameObject.
 */
using UnityEngine;
using System;
using Civil;
using Civil.Const;
/// <summary>
/// 程序启动器
/// </summary>
public class Launcher : MonoBehaviour {

	/// <summary>
	/// 日志
	/// </summary>
	public static Logger logger ;

	//进度条
	private ApplicationProgress applicationProgress;

	void Awake()
	{
        SingletonMono<ExceptionReport>.GetInstance();

        GlobalData.SettingVo.InitData();
		
		//程序运行在后台继续运行
		Application.runInBackground = true;
		//设置日志
		
		logger = SingletonMono<LoggerFactory>.Instance.GetLogger(typeof(Launcher));
		
		logger.Debug("游戏开始了");
		
		//初始化语言
		LSTransfer.lsGet = LS.Str;

        // NetService calls go through these delegates, which are assigned before the NetClient
        // singleton is created.
        NetService.SendFun = NetClient.SendData;
        NetService.AddListenFun = NetClient.Add;
        NetService.RemoveListenFun = NetClient.Remove;
        NetService.ConnectFun = NetClient.Connect;

        SingletonMono<NetClient>.GetInstance();

		//初始化键盘/鼠标消息输入类
		SingletonMono<InputManager>.GetInstance();

		//手机画质设置
		SingletonMono<QualitySetting>.GetInstance();
		//SDK类
		SingletonMono<SDKClass>.GetInstance();
		//UI优先级管理器
		SingletonMono<UIPriorityManager>.GetInstance();

		//屏幕调试工具类(测试)
		SingletonMono<ScreenDebugUtility>.GetInstance();

		//脚本管理器(SLua脚本加载工具类)
		SingletonMono<ScriptManager>.GetInstance();

		//加载进度条
		applicationProgress = base.gameObject.AddComponent<ApplicationProgress>();
		// Subscribed before Initialize, which copies OnComplete into the last step's completion
		// event.
		applicationProgress.OnComplete += OnCompleteProgress;
		applicationProgress.Initialize();

		//注册异步添加H5账户结束事件，异步是因为h5本地登陆获取信息的时间不确定
		Messenger.AddListener(SDKEvent.SDK_EVENT_READY.ToString(), OnStartProgress);
	}

	//启动进度条
	void OnStartProgress()
	{
		// Unsubscribing first means a repeated ready event cannot restart the progress chain.
		Messenger.RemoveListener(SDKEvent.SDK_EVENT_READY.ToString(), OnStartProgress);
		applicationProgress.StartProgress();
	}

	/// <summary>
	/// 进度条健康游戏提示面板完毕
	/// </summary>
	void OnCompleteProgress()
	{
		AudioPlayer.instance.PlayLogin();

		//兼容lua
		ApplicationGlobal.battleLuaSupport = SingletonMono<ScriptManager>.Instance.GetScriptBehaviour<BattleLuaSupport>("battle/BattleModule",null);
		// The battle support object is created now but kept inactive.
		ApplicationGlobal.battleLuaSupport.gameObject.SetActive(false);

		ShowLogin();
	}
	
	//显示登录界面
	private void ShowLogin()
	{
		//destroy progress
		GameObject toDestory = GameObject.Find("Progress");
		// Removes the progress bar created in ApplicationProgress.Awake, found by its name.
		if (toDestory != null)
		{
			UnityEngine.Object.Destroy(toDestory);
		}
		
		// The first entry: the global panels are built after it, so nothing is cleared from them.
		ApplicationGlobal.gameController.EnterScene(SceneDefinition.sdLogin, null, LoadType.ltNormal, true);
		ApplicationGlobal.EnterGameBefore();
        // Destroying this object also removes ApplicationProgress and the launch step components
        // added to it.
        DestroyObject(this.gameObject);
    }
	
	//退出游戏
	public static void Exit(){
		Application.Quit();
	}
}
