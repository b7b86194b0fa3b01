/*
 * Runs one guide step as a sequence of JSON actions. Run cancels any pending timers, reads a
 * "timer" value and a "data" array, registers listeners if none are active, then schedules
 * RunNextAction 0.1 later. RunNextAction hands each entry to the subclass's RunCurAction. Once the
 * index reaches the count it calls OnDone, which clears listeners and timers and then raises
 * OnStepFinish, either directly or after the timer delay. OnStart binds the effect delegates to a
 * BattleGuidePanel on the same GameObject, and logicCheck tracks listener registration so that
 * removal happens only when something was added.
 */
using SimpleJson;
using System;
using UnityEngine;

public abstract class BasicAction : MonoBehaviour
{
	protected int timer;
	protected TimerTask doneTimerTask;

	public PlayTrackEffectDelegate PlayTrackEffect;
	public StopTrackEffectDelegate StopTrackEffect;
	public ShowCircleMaskEffectDelegate ShowCircleMaskEffect;
	public ShowTipDialogGuideDelegate ShowTipDialogGuide;
	public GuideStepsFinishDelegate OnStepFinish;
	public ShowSelectRectEffectDeleagte ShowSelectRectEffect;
	public Action LockeOp;
	public Action UnLockeOp;

	protected int actionIndex;
	protected int actionCount;

	protected JsonArray actionList;
	protected JsonObject curAction;
	/// <summary>
	/// Net count of InitEventListeners calls minus RemoveEventListeners calls; a value above zero
	/// means listeners are currently registered.
	/// </summary>
	private int logicCheck;
	protected TimerTask startRuntActionTimerTase;
	private int guidId;
	private int setpIndex;

	protected abstract void RunCurAction();
    
	private void Start()
	{
		OnStart();
	}

	protected virtual void OnStart()
	{
		// Requires a BattleGuidePanel on this GameObject; without one mono is null and the first
		// assignment throws.
		BattleGuidePanel mono = gameObject.GetComponent<BattleGuidePanel>();

		PlayTrackEffect = mono.ShowTrackEffect;
		StopTrackEffect = mono.HidAllEffect;
		ShowTipDialogGuide = mono.ShowTipDialogGuide;
		ShowCircleMaskEffect = mono.ShowCircleMaskEffect;
		ShowSelectRectEffect = mono.ShowSelectRectEffect;
		LockeOp = mono.LockeOp;
		UnLockeOp = mono.UnLockeOp;
    }

	protected void PlayAudio(int audioId)
	{
		if (audioId > 0)
		{
			AudioManager.Play(audioId.ToString());
		}
	}

	protected virtual void InitEventListeners()
	{
		// Post-increment: the exception fires only when the count was already above 1 before this
		// call.
		if (logicCheck++ > 1)
		{
			throw new Exception("重复添加事件");
		}
	}

	protected virtual void RemoveEventListeners()
	{
		logicCheck--;
	}

	protected virtual void OnDone()
	{
		OnClear();
		// timer comes from the step's "timer" field; a positive value delays the finish broadcast
		// through TimerTaskManager, while zero or less broadcasts at once.
		if (timer > 0)
		{
			doneTimerTask = TimerTaskManager.Instance.Register(BroadcastMessenger, timer);
		}
		else
		{
			BroadcastMessenger();
		}
	}

	private void BroadcastMessenger()
	{
		if (OnStepFinish != null)
		{
			OnStepFinish(guidId, setpIndex);
		}
	}

	private void OnDestroy()
	{
		Dispose();
		if (logicCheck > 0)
		{
			RemoveEventListeners();

		}
	}

	protected virtual void Dispose()
	{
		PlayTrackEffect = null;
		StopTrackEffect = null;
		ShowCircleMaskEffect = null;
		ShowTipDialogGuide = null;
		OnStepFinish = null;
		ShowSelectRectEffect = null;
    }
	/// <summary>
	/// 启动指引
	/// </summary>
	public virtual void Run(int guideId, JsonObject jd)
	{
		// Cancels timers from a previous run so a restarted step cannot fire a stale finish or
		// action callback.
		TimerTaskManager.Instance.UnRegister(doneTimerTask);
		TimerTaskManager.Instance.UnRegister(startRuntActionTimerTase);
		this.guidId = guideId;
		// Precondition: "data" must be a non-empty array, otherwise actionList[0] throws.
		timer = int.Parse(jd["timer"].ToString());
		actionList = (JsonArray)jd["data"];
		curAction = (JsonObject)actionList[0];
		actionIndex = 0;
		actionCount = actionList.Count;

		if (logicCheck <= 0)
		{
			InitEventListeners();
		}

		TimerTaskManager.Instance.UnRegister(startRuntActionTimerTase);
		startRuntActionTimerTase = TimerTaskManager.Instance.Register(RunNextAction, 0.1f);
    }

	/// <summary>
	/// 强制管理
	/// </summary>
	public void Clear()
	{
		// Acts only while a step list is loaded; resetting actionCount to 0 turns later calls into
		// no-ops until the next Run.
		if (actionCount > 0 && actionIndex <= actionCount)
		{
			OnClear();
			actionIndex = 0;
			actionCount = 0;
			actionList = null;
		}
	}


	protected virtual void OnClear()
	{
		if (logicCheck > 0)
		{
			RemoveEventListeners();
		}
		TimerTaskManager.Instance.UnRegister(startRuntActionTimerTase);
		TimerTaskManager.Instance.UnRegister(doneTimerTask);
    }

	protected virtual void RunNextAction()
	{
		// actionIndex is advanced after each fetch, so with a count of 3 the calls fetch indices
		// 0, 1 and 2, and the fourth call finishes the step.
		if (actionIndex == actionCount)
		{
			OnDone();
			return;
		}

		curAction = (JsonObject)actionList[actionIndex];
		actionIndex++;
		RunCurAction();
	}

	/// <summary>
	/// 当前指引步骤结束 广播通知
	/// </summary>
	public delegate void GuideStepsFinishDelegate(int guidId, int stepsIndex);
	public delegate void PlayTrackEffectDelegate(Vector3 start, Vector3 end, Vector2 size, bool loop = true);
	public delegate CircleMaskEffect ShowCircleMaskEffectDelegate(Vector2 pos1, Vector2 size1, Vector2 pos2, Vector2 size2);
	public delegate SelectRectEffect ShowSelectRectEffectDeleagte(Vector3 pos, Vector2 size, string talkStr, bool isLeft);
	public delegate TipDialogGuide ShowTipDialogGuideDelegate(Vector2 pos, String content, bool isLeft);
	public delegate void StopTrackEffectDelegate();
	public delegate Vector3 WorldToScreenPointDelegate(Vector3 pos);

}
