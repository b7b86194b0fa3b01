/*
 * Shows a help dialog with a title and up to five title and text items, filled from localized
 * strings. The gang help shows three items and the gang-war help shows five. Both first call
 * SetListData to activate and record the item transforms, then SetData fills the labels and calls
 * setItemPos. setItemPos stacks each recorded item below the one before it, using the label
 * heights. SetData therefore depends on SetListData having run first.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// 帮会主界面上入口额外面板
/// 帮会帮助面板
/// </summary>
public class GangHelpPanel : JallavanDialogBase
{
    UILabel label;  //标题
    UILabel labelTitle1;   //标题1
    UILabel labelDesc1;    //文字1
    UILabel labelTitle2;   //标题2
    UILabel labelDesc2;    //文字2
    UILabel labelTitle3;    //标题3
    UILabel labelDesc3;    //文字3
    UILabel labelTitle4;    //标题4
    UILabel labelDesc4;    //文字4
    UILabel labelTitle5;    //标题5
    UILabel labelDesc5;    //文字5

    UIButton closeBtn;     //关闭按钮

    /// <summary>
    /// The item transforms that are in use, in order, and setItemPos reads them by index.
    /// </summary>
    private List<Transform> gos = new List<Transform>();

    protected override void Initialize()
    {
        label = transform.FindChild("Label").GetComponent<UILabel>();
        closeBtn = transform.FindChild("Button_Back").GetComponent<UIButton>();
        labelTitle1 = transform.FindChild("CustomGrid/table/Item1/LabelTitle").GetComponent<UILabel>();
        labelDesc1 = transform.FindChild("CustomGrid/table/Item1/LabelDesc").GetComponent<UILabel>();
        labelTitle2 = transform.FindChild("CustomGrid/table/Item2/LabelTitle").GetComponent<UILabel>();
        labelDesc2 = transform.FindChild("CustomGrid/table/Item2/LabelDesc").GetComponent<UILabel>();
        labelTitle3 = transform.FindChild("CustomGrid/table/Item3/LabelTitle").GetComponent<UILabel>();
        labelDesc3 = transform.FindChild("CustomGrid/table/Item3/LabelDesc").GetComponent<UILabel>();
        labelTitle4 = transform.FindChild("CustomGrid/table/Item4/LabelTitle").GetComponent<UILabel>();
        labelDesc4 = transform.FindChild("CustomGrid/table/Item4/LabelDesc").GetComponent<UILabel>();
        labelTitle5 = transform.FindChild("CustomGrid/table/Item5/LabelTitle").GetComponent<UILabel>();
        labelDesc5 = transform.FindChild("CustomGrid/table/Item5/LabelDesc").GetComponent<UILabel>();

        UIEventListener.Get(closeBtn.gameObject).onClick += Close;
    }

    protected override void Show()
    {
        base.Show();
        AudioManager.Play(AudioEnum.Audio_Popup_Window);
    }
    /// <summary>
    /// 帮会界面设置文字
    /// </summary>
    public void GangHelpSet()
    {
        // Only three items are used here, and the fourth and fifth labels get empty text.
        SetListData(3);
        this.SetTitle(LS.Str("gang_tip_Title"));
        // In each description, "@" is replaced with a newline before it is shown.
        this.SetData(LS.Str("gang_tip_timeTitle"), LS.Str("gang_tip_timeDesc").Replace("@", "\n"), LS.Str("gang_tip_winTitle"), LS.Str("gang_tip_winDesc").Replace("@", "\n"), LS.Str("gang_tip_rewardTitle"), LS.Str("gang_tip_rewardDesc").Replace("@", "\n"), string.Empty, string.Empty, string.Empty, string.Empty);
    }
    /// <summary>
    /// 帮会战界面设置
    /// </summary>
    public void GangWarHelpSet()
    {
        SetListData(5);
        this.SetTitle(LS.Str("gang_tip_Title"));
        this.SetData(LS.Str("gang_war_tip_firstTitle"), LS.Str("gang_war_tip_firstDesc").Replace("@", "\n"), LS.Str("gang_war_tip_secondTitle"), LS.Str("gang_war_tip_secondDesc").Replace("@", "\n"), LS.Str("gang_war_tip_thirdTitle"), LS.Str("gang_war_tip_thirdDesc").Replace("@", "\n"), LS.Str("gang_war_tip_fourTitle"), LS.Str("gang_war_tip_fourDesc").Replace("@", "\n"), LS.Str("gang_war_tip_fivesTitle"), LS.Str("gang_war_tip_fivesDesc").Replace("@", "\n"));
    }
    /// <summary>
    /// 控制显示几个item
    /// </summary>
    /// <param name="maxCount"></param>
    private void SetListData(int maxCount)
    {
        // Activates and records items 1 to maxCount. Items past maxCount are not deactivated, so
        // they keep whatever active state they already had.
        gos.Clear();
        for (int i = 1; i <= 5; i++)
        {
            if (i <= maxCount)
            {
                Transform go = transform.FindChild("CustomGrid/table/Item" + i);
                gos.Add(go);

                go.gameObject.SetActive(true);
            }
        }
    }

    /// <summary>
    /// 设置标题
    /// </summary>
    /// <param name="title"></param>
    public void SetTitle(string title)
    {
        label.text = title;
    }

    /// <summary>
    /// 设置内容
    /// </summary>
    /// <param name="firstTitle"></param>
    /// <param name="firstDesc"></param>
    /// <param name="secondTitle"></param>
    /// <param name="secondDesc"></param>
    /// <param name="thirdTitle"></param>
    /// <param name="thirdDesc"></param>
    /// <param name="fourTitle"></param>
    /// <param name="fourDesc"></param>
    /// <param name="fiveTitle"></param>
    /// <param name="fiveDesc"></param>
    public void SetData(string firstTitle, string firstDesc, string secondTitle, string secondDesc, string thirdTitle, string thirdDesc, string fourTitle = "", string fourDesc = "", string fiveTitle = "", string fiveDesc = "")
    {
        labelTitle1.text = firstTitle;
        labelDesc1.text = firstDesc;
        labelTitle2.text = secondTitle;
        labelDesc2.text = secondDesc;
        labelTitle3.text = thirdTitle;
        labelDesc3.text = thirdDesc;
        labelTitle4.text = fourTitle;
        labelDesc4.text = fourDesc;
        labelTitle5.text = fiveTitle;
        labelDesc5.text = fiveDesc;

        //计算Item的位置
        setItemPos();
    }
    /// <summary>
    /// 计算item的位置
    /// </summary>
    private void setItemPos()
    {
        // Each next item sits below the previous one by that item's title height, plus its
        // description height, plus a 30-unit gap. For example, item 1 at y 0 with heights 30 and
        // 90 puts item 2 at y -150. Items 2 and 3 are always placed, and items 4 and 5 only when
        // more than three were listed.
        float offsetHeight = gos[0].localPosition.y - labelTitle1.height - labelDesc1.height - 30;
        gos[1].localPosition = new Vector3(gos[0].localPosition.x, offsetHeight, 0);
        offsetHeight = gos[1].localPosition.y - labelTitle2.height - labelDesc2.height - 30;
        gos[2].localPosition = new Vector3(gos[1].localPosition.x, offsetHeight, 0);
        if (gos.Count > 3)
        {
            offsetHeight = gos[2].localPosition.y - labelTitle3.height - labelDesc3.height - 30;
            gos[3].localPosition = new Vector3(gos[2].localPosition.x, offsetHeight, 0);
            offsetHeight = gos[3].localPosition.y - labelTitle4.height - labelDesc4.height - 30;
            gos[4].localPosition = new Vector3(gos[3].localPosition.x, offsetHeight, 0);
        }
    }
    //获取panel
    public UIPanel GetPanel()
    {
        return this.GetComponent<UIPanel>();
    }
    public UIPanel GetGridPanel()
    {
        return transform.Find("CustomGrid").GetComponent<UIPanel>();
    }
}
