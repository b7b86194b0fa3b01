using UnityEngine;

/// <summary>
/// 城市层 御舟出航的入口: the boat on the big map (BigSailEnter places it); a touch opens the
/// voyage window once its function is open.
/// </summary>
public class BigMapEnterBigSail : WindowLayerBase
{
    public BigMapInstance instance;

    public override void Initialize()
    {
        GameObject enter = Find("BigSailEnter") as GameObject;
        NGUITools.AddMissingComponent<BigSailEnter>(enter);
        UIEventListener.Get(enter).onClick = OnEnterClick;
    }

    public override void Dispose()
    {
    }

    private void OnEnterClick(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_First_Window);
        Util.Instance.JumpToModule(WindowResId.BigSailPanel.Id);
    }
}
