using UnityEngine;

/// <summary>
/// A tip window that lists the ways to get what the player lacks: Way1..WayN, each a Label_Info
/// (text "<prefix>_way_N") and a Button_Go that closes the window and goes there. A way that can't
/// be used now is greyed and has no button. NoPowerTipPanel and NoLevelTipPanel name the ways.
/// </summary>
public abstract class WayTipPanel : JallavanDialogBase
{
    private UILabel[] wayLabels;
    private GameObject[] wayButtons;

    /// <summary>The texts' key prefix ("<prefix>_title", "<prefix>_way_N").</summary>
    protected abstract string KeyPrefix { get; }

    protected abstract int WayCount { get; }

    /// <summary>Whether way type (1 to WayCount) can be used now.</summary>
    protected abstract bool IsLit(int type);

    /// <summary>Where way type goes, once the window is closed.</summary>
    protected abstract void GoTo(int type);

    protected override void Initialize()
    {
        base.Initialize();
        wayLabels = new UILabel[WayCount];
        wayButtons = new GameObject[WayCount];
        (Find("Label_Title") as UILabel).text = LS.Str(KeyPrefix + "_title");
        UIEventListener.Get((Find("Button_Close") as UIButton).gameObject).onClick = Close;
        for (int i = 0; i < WayCount; i++)
        {
            int type = i + 1;
            wayLabels[i] = Find("Way" + type + "/Label_Info") as UILabel;
            wayButtons[i] = (Find("Way" + type + "/Button_Go") as UIButton).gameObject;
            UIEventListener.Get(wayButtons[i]).onClick = go => { Close(); GoTo(type); };
        }
    }

    public void SetData()
    {
        for (int i = 0; i < WayCount; i++)
        {
            bool light = IsLit(i + 1);
            wayLabels[i].text = LS.Str(KeyPrefix + "_way_" + (i + 1));
            wayLabels[i].color = light ? Color.white : Color.gray;
            wayButtons[i].SetActive(light);
        }
    }
}
