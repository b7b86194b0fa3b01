/*
 * Drives the launch progress screen. It places the loading and progress prefabs under the UI root
 * and chains four launch steps as components on its own GameObject: launch request, resource
 * update, config data load and Lua binding. It also shows the active step's text and percentage.
 * Each step's OnStart swaps in a per-frame refresh loop for that step, and the last step's
 * completion fires OnComplete.
 */
using UnityEngine;
using System;
using System.Collections;

public class ApplicationProgress:MonoBehaviour
{
    public UIProgressBar Progress;

    public UILabel ProgressLog;

    public UILabel LogTitle;

    public Action OnComplete;

	private LaunchRequest luachReuest;
	private ResourceProgress resourceManager;
	private DeployDataLoader deployDataLoader;
	private LuaScriptBinder luaScriptBinder;

    void Awake()
	{
        var newLoading = ResourceLoader.LoadFromResources("Prefabs/NewLoading");
        var progress = ResourceLoader.LoadFromResources("Prefabs/Progress");
        // Reading ApplicationGlobal.UIRoot creates the UI root if it does not exist yet.
        var root = NGUITools.AddChild(ApplicationGlobal.UIRoot, (GameObject)newLoading);
        root.name = "NewLoading";
		var progressGameObject = NGUITools.AddChild(ApplicationGlobal.UIRoot,(GameObject)progress);
		progressGameObject.name = "Progress";
		progressGameObject.transform.localPosition = new Vector3(0f, -300f, 0f);

		//UI路径进度条_滑动条
		Progress = GameObjectUtility.FindAndGet<UIProgressBar>("Progress",ApplicationGlobal.UIRoot);
		//UI路径进度条_log
		ProgressLog = GameObjectUtility.FindAndGet<UILabel>("Progress/Label-log",ApplicationGlobal.UIRoot);
		//UI路径进度条_标题
		LogTitle = GameObjectUtility.FindAndGet<UILabel>("Progress/Label-title",ApplicationGlobal.UIRoot);
		//防沉迷提示
		GameObjectUtility.FindAndGet<UILabel>("Progress/Label_Warning", ApplicationGlobal.UIRoot).text = LS.StrFromXml("jiankangzhonggao");
	}

    ///初始化
    public void Initialize()
    {

		// The four steps share this GameObject, so destroying it ends them and their coroutines.
		luachReuest = base.gameObject.AddComponent<LaunchRequest>();
		resourceManager = base.gameObject.AddComponent<ResourceProgress>();
        deployDataLoader = base.gameObject.AddComponent<DeployDataLoader>();
		luaScriptBinder = base.gameObject.AddComponent<LuaScriptBinder>();

		// Links the steps parent to child in launch, resource, config data, Lua binding order.
		luachReuest.AddChild(resourceManager);
        resourceManager.AddChild(deployDataLoader);
		deployDataLoader.AddChild(luaScriptBinder);
		luachReuest.OnStart += OnLuanchRequest;
        resourceManager.OnStart += OnDownloadStart;
        deployDataLoader.OnStart += OnLoadDeployData;
		luaScriptBinder.OnStart += OnBindLuaScript;
		// Delegate addition copies OnComplete's invocation list as it stands now, so handlers must
		// be added to OnComplete before Initialize; Launcher does this.
		luaScriptBinder.OnCompleteAction += OnComplete;
	}

    //启动资源加载
    public void StartProgress()
    {
		luachReuest.StartProcess();
    }

	/// <summary>
	/// 后台请求
	/// </summary>
	private void OnLuanchRequest()
	{
		// Stopping first leaves a single refresh loop running: the one for the step that just
		// started.
		StopAllCoroutines();
		StartCoroutine(UpdateProgress((byte)0));
	}

    //下载资源
    private void OnDownloadStart()
    {
        StopAllCoroutines();
        StartCoroutine(UpdateProgress((byte)1));
    }

    //加载本地数据
    private void OnLoadDeployData()
    {
        StopAllCoroutines();
        StartCoroutine(UpdateProgress((byte)3));
    }

    //绑定lua脚本
    private void OnBindLuaScript()
    {
        StopAllCoroutines();
        StartCoroutine(UpdateProgress((byte)4));
    }

    //完成进度条
    private void FinalComplete()
    {
        if (OnComplete != null)
        {
            OnComplete();
        }
    }

    //异步加载，显示进度
    private IEnumerator UpdateProgress(byte type)
	{
		// Never ends by itself; it runs once per frame until the next step's StopAllCoroutines
		// call or the component's destruction.
		while (true)
		{

			// The version label stays unchanged until the remote project config is available.
			if(AssetStatusManager.Instance.remoteConfProject != null)
				GameObjectUtility.FindAndGet<UILabel>("Progress/Label_Version",ApplicationGlobal.UIRoot).text = "v"+AssetStatusManager.Instance.remoteConfProject.version;

			switch (type)
			{
			case 0:
				ProgressLog.text = LS.StrFromXml("login_init");
				break;
			case 1:
				// The progress figure is appended only while the resource step's log shows the
				// update-check text.
				if(resourceManager.LogText.Equals(LS.StrFromXml("login_check_update")))
					ProgressLog.text = resourceManager.LogText + "  " + resourceManager.FormatProgress;
				else
					ProgressLog.text = resourceManager.LogText;
				Progress.value = resourceManager.GetPercent();
				break;
			case 3:
				ProgressLog.text = deployDataLoader.FormatProgress;
				Progress.value = deployDataLoader.progress;
				LogTitle.text = LS.StrFromXml("login_load_file");
				break;
			case 4:
				ProgressLog.text = luaScriptBinder.LogText;
				Progress.value = luaScriptBinder.progress;
				LogTitle.text = LS.StrFromXml("login_script_file");
				break;
			// Any other code updates nothing but the version label.
			default:
				break;
			}           
			yield return null;
		}
	}


}
