/*
 * Last launch step. It runs every SLua binding action against the script manager's Lua state and
 * spreads the work over several frames. Progress is the number of actions run over the sum of the
 * three binders' Steps counts.
 */
using SLua;
using System.Collections;

public class LuaScriptBinder : MonoProcessBase
{
    public string LogText;

    private int index = 0;

    private int total
    {
        get
        {
            return BindUnity.Steps + BindCustom.Steps + BindDll.Steps;
        }
    }

    public float progress
    {
        get
        {
            // With no steps, progress is 1, which avoids division by zero.
            if (total == 0) { return 1; }
            return (float)index / total;
        }
    }

    protected override void onStartProcess()
    {
        base.onStartProcess();
		SDKLogData.ActStart(5, SDKActLogType.GetNameByType(5));
        Bind();
    }

    protected override void onCompleteProcess()
    {
        base.onCompleteProcess();
		SDKLogData.ActCompleted(5, SDKActLogType.GetNameByType(5));
	}

    public void Bind()
    {
        LogText = LS.StrFromXml("login_loading_script");
        // OnStart fires after LogText is set, so the progress display shows that text on its first
        // frame.
        if (OnStart != null) { OnStart(); }
        StartCoroutine(_Bind());
    }

    private IEnumerator _Bind()
    {
        var L = SingletonMono<ScriptManager>.Instance.Env.L;
        var actionList = GetActionList();
        for (int i = 0, count = actionList.Length; i < count; i++)
        {
            index++;
            actionList[i](L);
            // Yields every 45 actions. With 100 actions it pauses after the 45th and the 90th,
            // then once more after the loop before completing.
            if (index % 45 == 0) { yield return null; }
        }

        yield return null;
        LogText = LS.StrFromXml("login_load_script_finish");

        CompleteProcess();
    }

    private System.Action<System.IntPtr>[] GetActionList()
    {
        var bindUnityActionList = BindUnity.GetBindList();
        var bindDllActionList = BindDll.GetBindList();
        var bindCustomActionList = BindCustom.GetBindList();
        // The order is Unity, then Dll, then Custom bindings, each copied at the offset just after
        // the previous lists.
        var actionList = new System.Action<System.IntPtr>[bindUnityActionList.Length + bindDllActionList.Length + bindCustomActionList.Length];
        bindUnityActionList.CopyTo(actionList, 0);
        bindDllActionList.CopyTo(actionList, bindUnityActionList.Length);
        bindCustomActionList.CopyTo(actionList, bindUnityActionList.Length + bindDllActionList.Length);

        return actionList;
    }
}
