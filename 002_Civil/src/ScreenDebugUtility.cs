/*
 * A debug singleton that can draw an IMGUI column of buttons at the right screen edge. The buttons
 * switch account, shut down the socket, skip the current mission, toggle the logger, log in, and
 * push, clear or pull cached windows through WindowQueueManager. Pause starts a coroutine that
 * only waits and then logs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ScreenDebugUtility: SingletonMono<ScreenDebugUtility>
{
	const bool IPHONE_OPEN_GM = false;

	bool isShow = false;

	/// <summary>
	/// Button i sits at y = baseHeight + height * i. For example, i = 8 gives 30 + 240 = 270.
	/// </summary>
	int baseHeight = 30;
	int height = 30;

	public void OnGUI()
	{
		if (GlobalData.Chatvo.GMTest)
		{
		}
	}
	
	void ShowToolbar()
	{
		if (GUI.Button(new Rect(Screen.width-120, baseHeight + (height*0), 120,height), "SwitchAccount"))
		{
			OnSwitchAccount();
		}
		if (GUI.Button(new Rect(Screen.width-120, baseHeight + (height*1), 120,height), "ShutdownSocket"))
		{
			OnShutdownSocket();
		}
		// This field sits in the ShutdownSocket row, 100 wide to the left of the button, and holds
		// at most 64 characters. It writes back to the SDK userName every time it is drawn.
		SingletonMono<SDKClass>.Instance.userName = GUI.TextField(new Rect(Screen.width - 120 - 100, baseHeight + (height * 1), 100, height), SingletonMono<SDKClass>.Instance.userName, 64);
		if (GUI.Button(new Rect(Screen.width - 120, baseHeight + (height * 2), 120, height), "SkipMission"))
		{
			OnSkipMission();
		}
		if (GUI.Button(new Rect(Screen.width - 120, baseHeight + (height * 3), 120, height), "SwitchLogger"))
		{
			OnSwitchLogger();
		}
		if (GUI.Button(new Rect(Screen.width - 120, baseHeight + (height * 4), 120, height), "OpenModel"))
		{
		}
		if (GUI.Button(new Rect(Screen.width - 120, baseHeight + (height * 5), 120, height), "Login"))
		{
			OnLogin();
		}
		if (GUI.Button(new Rect(Screen.width - 120, baseHeight + (height * 6), 120, height), "PushCurrentWindow"))
		{
			WindowQueueManager.Instance.queueCache.PushCurrentWindow();
		}
		if (GUI.Button(new Rect(Screen.width - 120, baseHeight + (height * 7), 120, height), "ClearLastCache"))
		{
			WindowQueueManager.Instance.queueCache.ClearCacheAndWindow();
		}
		if (GUI.Button(new Rect(Screen.width - 120, baseHeight + (height * 8), 120, height), "PullLastWindow"))
		{
			WindowQueueManager.Instance.queueCache.PullLastWindow();
		}
	}
	
	void OnSwitchAccount()
	{
		NetClient.Instance.LogOut();
	}
	
	void OnLogin()
	{
		SDKClass.GetInstance().Login();
	}
	
	void OnShutdownSocket()
	{
		NetClient.Instance.ShutDownSocketTest();
	}

	void OnSkipMission()
	{
		// The stored mission is cleared before the win is sent. Then the exit event is broadcast
		// and the big map scene is entered.
		GlobalData.MissionDataMng.GCMissionVo = null;
		FightModel.Instance.CG_BATTLE_WIN();
		
		Messenger.Broadcast(GameEvent.GAME_CITY_CHALLENGE_EXIT.ToString());
		GameController.GetInstance().EnterScene(SceneDefinition.sdBigMap, null);
	}

	void OnSwitchLogger()
	{
		LoggerView.Instance.isShowThis = !LoggerView.Instance.isShowThis;
	}



	public void Pause(float time)
	{
		StartCoroutine (PauseTime (time));
	}
		
	/// <summary>
	/// WaitForSeconds counts scaled game time. Afterwards the coroutine only logs "pause" as an
	/// error; nothing is stopped.
	/// </summary>
	IEnumerator PauseTime(float time)
	{
		yield return new WaitForSeconds(time);
		
		UnityEngine.Debug.LogError ("pause");
	}
}
