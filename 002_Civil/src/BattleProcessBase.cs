/*
 * Base for battle stages arranged as a tree. Completing a running stage calls its own hook, then
 * OnCompleteAction, then starts every child. Init and Dispose recurse into children, and
 * isInitFinish makes onInit and onDispose run once per init cycle. Network hooks fire only on
 * running stages, but they always pass down to the children.
 */
using System.Collections.Generic;

public abstract class BattleProcessBase : IProcessBase
{
	public System.Action OnCompleteAction;

	protected bool isInitFinish { get; private set; }

	protected bool isRunning { get; private set; }

	protected List<BattleProcessBase> childList = new List<BattleProcessBase>();

	public void CompleteProcess()
	{
		if (!isRunning)
		{
			return;
		}
		onCompleteProcess();
		if (OnCompleteAction != null)
		{
			OnCompleteAction();
		}
		// isRunning is cleared only after OnCompleteAction, so a callback that calls StartProcess
		// on this same stage returns early.
		isRunning = false;
		for (int i = 0; i < childList.Count; ++i)
		{
			childList[i].StartProcess();
		}
	}

	public void StartProcess()
	{
		if (isRunning)
		{
			return;
		}
		Init();
		isRunning = true;
		onStartProcess();
	}

	public void NetDisconnect()
	{
		if (isRunning)
		{
			onNetDisconnect();
		}
		for (int i = 0; i < childList.Count; ++i)
		{
			childList[i].NetDisconnect();
		}
	}

	public void NetRecover()
	{
		if (isRunning)
		{
			onNetRecover();
		}
		for (int i = 0; i < childList.Count; ++i)
		{
			childList[i].NetRecover();
		}
	}

	protected abstract void onInit();
	protected abstract void onDispose();
	protected abstract void onStartProcess();
	protected abstract void onCompleteProcess();
	protected abstract void onNetDisconnect();
	protected abstract void onNetRecover();

	public BattleProcessBase Init()
	{
		if (!isInitFinish)
		{
			onInit();
			isInitFinish = true;
		}
		for (int i = 0; i < childList.Count; ++i)
		{
			childList[i].Init();
		}
		return this;
	}

	public BattleProcessBase AddChild(BattleProcessBase child)
	{
		childList.Add(child);
		return this;
	}

	public void Dispose()
	{
		for (int i = 0; i < childList.Count; ++i)
		{
			childList[i].Dispose();
		}
		// Children are disposed before their parent, and clearing isInitFinish lets a later Init
		// run onInit again.
		if (isInitFinish)
		{
			onDispose();
		}
		isInitFinish = false;
	}
}
