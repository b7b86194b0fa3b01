using UnityEngine;

/// <summary>
/// Opened when the player's level is too low (a city group asks more): the ways to gain
/// experience (NoPowerVO.GetLevelLight types 1 and 2: the city dungeons, the daily missions), each
/// lit when it can be used now, with a button that goes there.
/// </summary>
public class NoLevelTipPanel : JallavanDialogBase
{
    private const int WayCount = 2;
    private readonly UILabel[] wayLabels = new UILabel[WayCount];
    private readonly GameObject[] wayButtons = new GameObject[WayCount];

    protected override void Initialize()
    {
        base.Initialize();
        (Find("Label_Title") as UILabel).text = LS.Str("nolevel_title");
        UIEventListener.Get((Find("Button_Close") as UIButton).gameObject).onClick = Close;
        for (int i = 0; i < WayCount; i++)
        {
            int type = i + 1;
            wayLabels[i] = Find("Way" + type + "/Label_Info") as UILabel;
            wayButtons[i] = (Find("Way" + type + "/Button_Go") as UIButton).gameObject;
            UIEventListener.Get(wayButtons[i]).onClick = go => GoTo(type);
        }
    }

    /// <summary>
    /// A way that can't be used now is greyed and has no button.
    /// </summary>
    public void SetData()
    {
        for (int i = 0; i < WayCount; i++)
        {
            bool light = new NoPowerVO().GetLevelLight(i + 1);
            wayLabels[i].text = LS.Str("nolevel_way_" + (i + 1));
            wayLabels[i].color = light ? Color.white : Color.gray;
            wayButtons[i].SetActive(light);
        }
    }

    private void GoTo(int type)
    {
        Close();
        // Type 1: the city dungeons are on the big map, which is under this panel.
        if (type == 2)
        {
            WindowStack.Instance.OpenWindow(WindowResId.DailyMissionPanel);
        }
    }
}
