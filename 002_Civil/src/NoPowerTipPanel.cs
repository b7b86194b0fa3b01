using UnityEngine;

/// <summary>
/// Opened when the player lacks stamina (ResourceTipEvent.NO_POWER): the ways to get it
/// (NoPowerVO.GetPowerLight types 1 to 4: buy it with diamonds, a stamina potion from the bag,
/// the gang, praising a city lord), each lit when it can be used now, with a button that goes there.
/// </summary>
public class NoPowerTipPanel : JallavanDialogBase
{
    private const int WayCount = 4;
    private readonly UILabel[] wayLabels = new UILabel[WayCount];
    private readonly GameObject[] wayButtons = new GameObject[WayCount];

    protected override void Initialize()
    {
        base.Initialize();
        (Find("Label_Title") as UILabel).text = LS.Str("nopower_title");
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
            bool light = new NoPowerVO().GetPowerLight(i + 1);
            wayLabels[i].text = LS.Str("nopower_way_" + (i + 1));
            wayLabels[i].color = light ? Color.white : Color.gray;
            wayButtons[i].SetActive(light);
        }
    }

    private void GoTo(int type)
    {
        Close();
        switch (type)
        {
            case 1:
                ConsumeUtil.CheckRationAndTipBuy();
                break;
            case 2:
                WindowStack.Instance.OpenWindow(WindowResId.BagPanel);
                break;
            case 3:
                WindowStack.Instance.OpenWindow(WindowResId.GangPanel);
                break;
            // Type 4: the cities to praise are on the big map, which is under this panel.
        }
    }
}
