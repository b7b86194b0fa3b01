using UnityEngine;

/// <summary>
/// 城市层 大航海入口: the big-sail entrance on the map (its BigSailEnter places it and its effect).
/// A click goes through Util.JumpToModule, which opens BigSailPanel when the function is open and
/// shows the locked tip otherwise.
/// </summary>
public class BigMapEnterBigSail : WindowLayerBase
{
    public BigMapInstance instance;

    private GameObject enterObj;

    public override void Initialize()
    {
        enterObj = Find("BigSailEnter") as GameObject;
        NGUITools.AddMissingComponent<BigSailEnter>(enterObj);
        UIEventListener.Get(enterObj).onClick = OnClickEnter;
    }

    public override void Dispose()
    {
    }

    private void OnClickEnter(GameObject go)
    {
        Util.Instance.JumpToModule(WindowResId.BigSailPanel.Id);
    }
}
