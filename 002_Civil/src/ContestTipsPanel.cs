/*
 * Builds the contest rules window. Initialize fills the localized texts, then stacks three text
 * sections and the reward grid vertically using the label heights NGUI reports. The first Show
 * creates one award row per entry in ContestManager.ContestAwardList from a template child. Later
 * Shows keep those rows as they are, so the rows reflect the list as it was at first display.
 */
using System.Collections.Generic;
using UnityEngine;

public class ContestTipsPanel : JallavanDialogBase
{
    private UIButton btnClose;
    private UIGrid itemGrid;
    private GameObject itemPrefab;
    private GameObject titleObj;
    private UILabel lblContent1;
    private UILabel lblContent2;
    private UILabel lblContent3;
    private UILabel lblTitle2;
    private UILabel lblTitle3;

    private List<Transform> traList;
    private List<GameObject> itemObjList;
    private List<ContestAwardItem> itemAwardList;

    protected override void Initialize()
    {
        base.Initialize();

        traList = new List<Transform>();
        // Collects Item1 to Item3 in order. SetItemPos relies on index 0 being the top section.
        for (int i = 1; i <= 3; i++)
        {
            Transform tra = (Find("Item" + i) as GameObject).transform;
            traList.Add(tra);
        }

        btnClose = Find("Button_Back") as UIButton;
        itemGrid = Find("ExplainGrid") as UIGrid;
        itemPrefab = Find("awardItem") as GameObject;
        titleObj = Find("TitleObj") as GameObject;
        lblContent1 = Find("LabelContent1") as UILabel;
        lblContent2 = Find("LabelContent2") as UILabel;
        lblContent3 = Find("LabelContent3") as UILabel;
        lblTitle2 = Find("labelTitle2") as UILabel;
        lblTitle3 = Find("labelTitle3") as UILabel;

        (Find("Label_Title") as UILabel).text = LS.Str("biwu_wanfa_01");
        (Find("LabelRank") as UILabel).text = LS.Str("biwu_wanfa_08");
        (Find("LabelAward") as UILabel).text = LS.Str("biwu_wanfa_09");
        (Find("LabelUpperLimit") as UILabel).text = LS.Str("biwu_wanfa_10");

        lblTitle2.text = LS.Str("biwu_wanfa_05");
        lblTitle3.text = LS.Str("biwu_wanfa_07");
        // The localized text uses "@" as a line break marker, and it is replaced with newlines
        // here. This happens before SetItemPos so that the label heights include the extra lines.
        lblContent1.text = LS.Str("biwu_wanfa_02").Replace("@", "\n");
        lblContent2.text = LS.Str("biwu_wanfa_06").Replace("@", "\n");
        lblContent3.text = LS.Str("biwu_wanfa_11").Replace("@", "\n");

        SetItemPos();

        UIEventListener.Get(btnClose.gameObject).onClick = OnClickPanel;
    }

    /// <summary>
    /// Each block sits below the previous one by that block's text height plus a gap. Example:
    /// Item1 at y 200 with content height 100 gives Item2 at 200 - 100 - 10 = 90. The grid goes 40
    /// below the third section, centered at x 0.
    /// </summary>
    private void SetItemPos()
    {
        float tempY = traList[0].localPosition.y - lblContent1.height - 10;
        traList[1].localPosition = new Vector3(traList[0].localPosition.x, tempY, 0);

        tempY = traList[1].localPosition.y - lblTitle2.height - lblContent2.height - 10;
        traList[2].localPosition = new Vector3(traList[1].localPosition.x, tempY, 0);

        // The title object is placed relative to the third title label itself, not to Item3's
        // position, with a 5 unit gap.
        tempY = lblTitle3.transform.localPosition.y - lblContent3.height - 5;
        titleObj.transform.localPosition = new Vector3(traList[2].localPosition.x, tempY, 0);

        tempY = traList[2].localPosition.y - lblTitle3.height - lblContent3.height - 40;
        itemGrid.transform.localPosition = new Vector3(0, tempY, 0);
    }

    protected override void Show()
    {
        base.Show();

        // itemAwardList being null marks the first display, so the rows are built only once per
        // panel instance.
        if (itemAwardList == null)
        {
            itemAwardList = new List<ContestAwardItem>();
            itemObjList = new List<GameObject>();

            List<ContestAwardData> ContestAwardList = GlobalData.ContestManager.ContestAwardList;
            for (int i = 0, len = ContestAwardList.Count; i < len; i++)
            {
                // The template is cloned under the grid and activated, so the template itself can
                // stay inactive in the prefab.
                GameObject item = NGUITools.AddChild(itemGrid.gameObject, itemPrefab);
                item.SetActive(true);

                ContestAwardItem itemControl = SingletonMono<ScriptManager>.Instance.WrapperScriptBehaviour<ContestAwardItem>(item);
                itemControl.Initialize();
                itemControl.SetAwardData(ContestAwardList[i]);
                
                itemObjList.Add(item);
                itemAwardList.Add(itemControl);

                // Reposition runs after each added row, so the grid layout is up to date after
                // every step of the loop.
                itemGrid.Reposition();
            }
        }
    }

    private void OnClickPanel(GameObject go)
    {
        Close();
    }


}
