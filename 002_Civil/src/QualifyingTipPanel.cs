/*
 * Fills the qualifying tips dialog with four localized title and description pairs and stacks the
 * four items vertically. Initialize activates Item1..Item4, sets the texts, and only then calls
 * setItemPos, which reads the label heights to space the items. The close button calls Close.
 */
using System.Collections.Generic;
using UnityEngine;

public class QualifyingTipPanel : JallavanDialogBase
{
    private UILabel labelTitle1;
    private UILabel labelTitle2;
    private UILabel labelTitle3;
	private UILabel labelTitle4;
    private UILabel labelDesc1;
    private UILabel labelDesc2;
    private UILabel labelDesc3;
	private UILabel lanelDesc4;
    private UIButton closeBtn;

    private List<Transform> gos = new List<Transform>();

    protected override void Initialize()
    {
        base.Initialize();

        for (int i = 1; i <= 4; i++)
        {
            GameObject go = transform.FindChild("CustomGrid/table/Item" + i).gameObject;
            gos.Add(go.transform);
            go.gameObject.SetActive(true);
        }

        labelTitle1 = Find("lblSmallTitle") as UILabel;
        labelTitle2 = Find("lblTwoTitle") as UILabel;
        labelTitle3 = Find("lblThreeTitle") as UILabel;
		labelTitle4 = Find ("LabelTitle4") as UILabel;
        labelDesc1 = Find("lblDesc1") as UILabel;
        labelDesc2 = Find("lblDesc2") as UILabel;
        labelDesc3 = Find("lblDesc3") as UILabel;
		lanelDesc4 = Find ("lblDesc4") as UILabel;
        closeBtn = Find("btnBack") as UIButton;
        (Find("lblTitle") as UILabel).text = LS.Str("conquest_tip_Title");

        // Each '@' in these texts becomes a line break, which changes the label heights that
        // setItemPos relies on.
        labelDesc2.text = LS.Str("conquest_tip_winDesc").Replace("@","\n");
        labelTitle2.text = GlobalData.LocalizationMng.GetSentence("conquest_tip_winTitle");
        labelDesc1.text = LS.Str("conquest_tip_timeDesc").Replace("@","\n");
        labelTitle1.text = LS.Str("conquest_tip_timeTitle");
        labelDesc3.text = LS.Str("conquest_tip_rewardDesc").Replace("@","\n");
        labelTitle3.text = LS.Str("conquest_tip_rewardTitle");
		lanelDesc4.text = LS.Str("conquest_tip_seasonDesc").Replace("@","\n");
		labelTitle4.text = LS.Str("conquest_tip_seasonTitle");
        // Runs after all texts are set, because the item positions depend on the label heights
        // those texts produce.
        setItemPos();
        UIEventListener.Get(closeBtn.gameObject).onClick = onClose;
    }

    void setItemPos()
    {
        // Each item is placed below the one before it by that item's title and description heights
        // plus a 30-unit gap. For example, item 0 at y = 0 with heights 40 and 120 puts item 1 at
        // y = -190.
        float screenHeight = gos[0].localPosition.y - labelTitle1.height - labelDesc1.height - 30;
        gos[1].localPosition = new Vector3(gos[0].localPosition.x, screenHeight, 0);

        screenHeight = gos[1].localPosition.y - labelTitle2.height - labelDesc2.height - 30;
        gos[2].localPosition = new Vector3(gos[1].localPosition.x, screenHeight, 0);

        screenHeight = gos[2].localPosition.y - labelTitle3.height - labelDesc3.height - 30;
        gos[3].localPosition = new Vector3(gos[1].localPosition.x, screenHeight, 0);
    }

    void onClose(GameObject go)
    {
        Close();
    }
}
