/*
 * Shows the gang's member list and an action popup for one chosen member. Show hides both popups
 * and asks the server for members. ShowListView reads the members back from GangDataMng, sorts
 * them and hands them to customList, whose SetGangInfoItem callback turns each row into a
 * GangMemberItem that refers back to this panel. OnShowView stores the chosen member in memberVo
 * and opens one of two popups based on the viewer's own job. The appoint, kick and hand-over
 * handlers all send GangController requests for that stored member.
 */
using System.Collections.Generic;
using UnityEngine;

public class GangMemberPanel : JallavanDialogBase
{
	private UILabel labelTitle;														// 标题

	private UIButton closeBtn;														// 关闭窗口按钮

    /// <summary>
    /// Popup opened by OnShowView when the viewer's job is gjHuiZhang; clicking maskOnCont hides
    /// it.
    /// </summary>
    private GameObject containerWithThree;

    /// <summary>
    /// Popup opened by OnShowView when the viewer's job is gjFuHuiZhang; clicking maskOnCont2 hides
    /// it.
    /// </summary>
    private GameObject containerWithOne;

    private GameObject maskOnCont;

    private GameObject maskOnCont2;

    private UIButton changeBtn;

    private UIButton kickBtn;

    private UIButton kickBtn2;

    private UIButton handoutBtn;

    private UILabel changeLabel;

    private UILabel kickOutLabel1;

    private UILabel kickOutLabel2;

    private UILabel handoutLabel;

    private UILabel labelNum;

    /// <summary>
    /// Member from the last OnShowView call; every action handler targets it, and closing a popup
    /// does not clear it.
    /// </summary>
    private GangMemberVo memberVo;

    private CustomItemList customList;								// 帮助自定义滚动条
	private GameObject prefab;										// 要添加的预设

    /// <summary>
    /// Buffer reused on each ShowListView call: it is cleared, refilled without nulls, then passed
    /// to customList.
    /// </summary>
    private List<object> dataList = new List<object>();

	/// <summary>
	/// Looks up each widget by child name and wires the clicks; both kick buttons share
	/// QuitBtnClick, and each mask hides only its own popup.
	/// </summary>
	protected override void Initialize()															// 初始化
	{
		base.Initialize();
		labelTitle = Find("Label_Title") as UILabel;
		closeBtn = Find("Button_Back") as UIButton;
        labelNum = Find("LabelNum") as UILabel;
        customList = Find("Panel") as CustomItemList;
        prefab = Find("Item") as GameObject;
        maskOnCont = Find("Mask") as GameObject;
        maskOnCont2 = Find("MaskOne") as GameObject;
        containerWithThree = Find("Container") as GameObject;
        containerWithOne = Find("ContainerOneBtn") as GameObject;
        changeBtn = Find("ChangeJobBtn") as UIButton;
        kickBtn = Find("QuitGangBtn") as UIButton;
        kickBtn2 = Find("QuitGangBtnOneBtn") as UIButton;
        handoutBtn = Find("HandOutBtn") as UIButton;
        changeLabel = Find("LabelChangeJob") as UILabel;
        kickOutLabel1 = Find("LabelQuitGang") as UILabel;
        kickOutLabel2 = Find("LabelOne") as UILabel;
        handoutLabel = Find("LabelHandOut") as UILabel;


        labelTitle.text = LS.Str("gang_chengyuanlb");
        kickOutLabel1.text = LS.Str("gang_tichugonghui");
        kickOutLabel2.text = LS.Str("gang_tichugonghui");
        handoutLabel.text = LS.Str("gang_zhuanranggh");
		UIEventListener.Get(closeBtn.gameObject).onClick = Close;

        UIEventListener.Get(maskOnCont).onClick = OnMask1Click;
        UIEventListener.Get(maskOnCont2).onClick = OnMask2Click;

        UIEventListener.Get(changeBtn.gameObject).onClick = ChangeBtnClick;

        UIEventListener.Get(kickBtn.gameObject).onClick = QuitBtnClick;
        UIEventListener.Get(kickBtn2.gameObject).onClick = QuitBtnClick;

        UIEventListener.Get(handoutBtn.gameObject).onClick = HandoutBtnClick;

    }

    protected override void Show()
	{
		base.Show();
        AudioManager.Play(AudioEnum.Audio_Popup_Window);
		// Hides any popup left open from the previous showing before new data arrives.
		CloseAppointPanel();
        // Only sends the request; the rows are drawn later by ShowListView.
        GangController.Instance.CG_GET_MEMBERS();

    }

    private void OnMask1Click(GameObject obj)
    {
        containerWithThree.SetActive(false);
    }

    private void OnMask2Click(GameObject obj)
    {
        containerWithOne.SetActive(false);
    }

    private void ChangeBtnClick(GameObject go)
    {
        // MemberJob 0 proposes gjFuHuiZhang and any other value proposes gjHuiYuan; the appoint
        // request goes out only from the confirm callback, which reads memberVo when it is
        // pressed.
        if (memberVo == null)
            return;

        GangJob job;
        if (memberVo.MemberJob == 0)
        {
            job = GangJob.gjFuHuiZhang;
            ApplicationGlobal.alert.Alert.ShowTwoButtonWin(string.Format(LS.Str("gang_shengweifhz"), memberVo.MemberName), delegate()
            {
                GangController.Instance.CG_APPOINT(memberVo.MemberId, (byte)job);
            }, LS.Str("queren_07"));
        }
        else
        {
            job = GangJob.gjHuiYuan;
            ApplicationGlobal.alert.Alert.ShowTwoButtonWin(string.Format(LS.Str("gang_jiangweipthyts"), memberVo.MemberName), delegate()
            {
                GangController.Instance.CG_APPOINT(memberVo.MemberId, (byte)job);
            }, LS.Str("queren_24"));
        }

    }

    private void QuitBtnClick(GameObject go)
    {
        if (memberVo != null)
        {
            // Sends the kick request at once, with no confirmation dialog.
            GangController.Instance.CG_KICK(memberVo.MemberId);
        }
        
    }

    private void HandoutBtnClick(GameObject go)
    {
        // Proposes gjHuiZhang for the stored member and sends it only after confirmation.
        GangJob job = GangJob.gjHuiZhang;
        ApplicationGlobal.alert.Alert.ShowTwoButtonWin(string.Format(LS.Str("gang_huizhangzrts"), memberVo.MemberName), delegate()
        {
            GangController.Instance.CG_APPOINT(memberVo.MemberId, (byte)job);
        }, LS.Str("queren_08"));
    }

    public void OnShowView(GangMemberVo vo)
    {
        if (vo == null)
            return;

        // The viewer's own job picks the popup, not the target's. For gjHuiYuan or an unlisted
        // job, no popup opens. Under gjHuiZhang, the change label follows the target's job, and
        // any other target job keeps the previous label text.
        memberVo = vo;
        var job = (GangJob)GlobalData.GangDataMng.GetGangInfo().Job;
        switch (job)
        {
            case GangJob.gjHuiZhang:
                containerWithThree.SetActive(true);
                GangJob vojob = (GangJob)memberVo.MemberJob;
                switch (vojob)
                {
                    case GangJob.gjFuHuiZhang:
                        changeLabel.text = LS.Str("gang_jwhy");
                        break;
                    case GangJob.gjHuiYuan:
                        changeLabel.text = LS.Str("gang_sfuhuizhang");
                        break;
                    default:
                        break;
                }
                break;
            case GangJob.gjFuHuiZhang:
                containerWithOne.SetActive(true);
                break;
            case GangJob.gjHuiYuan:

                break;
            default:
                break;
        }
    }

    public void CloseAppointPanel()
    {
        containerWithThree.SetActive(false);
        containerWithOne.SetActive(false);
    }

    public void WorkshipClick(long id)
    {
        // Opens the worship panel stacked over this one and passes it the id.
        GangWorshipPanel gangWorshipPanel = WindowStack.Instance.OpenWindow(WindowResId.GangWorshipPanel, this, false) as GangWorshipPanel;
        gangWorshipPanel.SetData(id);
    }

    public void ShowListView()
    {     
        // Does nothing while the panel is hidden; Show requests fresh data the next time it opens.
        if (!gameObject.activeInHierarchy)
            return;

        GangMyVo info = GlobalData.GangDataMng.GetGangInfo();
        // With CurrentNum 12 and MaxNum 30, the text is the localized prefix followed by 12/30).
        labelNum.text = LS.Str("file_cs_GangMemberView_4") + info.CurrentNum + "/" + info.MaxNum + ")";

        List<GangMemberVo> list = GlobalData.GangDataMng.GetMembers();
        // A null list leaves the old rows in place, though the count label is already updated.
        if (list == null)
            return;

        // Ascending order before the Reverse below. Any member with job 10 compares as larger, and
        // online compares as larger than offline. Two offline members order by OffLineTimeMinute,
        // with the smaller value larger. Two online members order by MemberLV, then MemberJob. For
        // example, online members at level 30 and 25 give 1, so level 30 sorts after level 25.
        list.Sort((x, y) =>
        {
            int index = 0;

            if (x.MemberJob == 10)
            {
                index = 1;
            }
            else if (y.MemberJob == 10)
            {
                index = -1;
            }
            else if (x.MemberIsOnLine && !y.MemberIsOnLine)
            {
                index = 1;
            }
            else if (!x.MemberIsOnLine && y.MemberIsOnLine)
            {
                index = -1;
            }
            else if (!x.MemberIsOnLine && !y.MemberIsOnLine)
            {
                if (x.OffLineTimeMinute < y.OffLineTimeMinute)
                {
                    return 1;
                }
                else if (x.OffLineTimeMinute > y.OffLineTimeMinute)
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                if (x.MemberLV > y.MemberLV)
                {
                    index = 1;
                }
                else if (x.MemberLV < y.MemberLV)
                {
                    index = -1;
                }
                else
                {
                    if (x.MemberJob > y.MemberJob)
                    {
                        return 1;
                    }
                    else if (x.MemberJob < y.MemberJob)
                    {
                        return -1;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
            return index;

        });

        // Reversing gives the shown order: job 10 first, then online members by higher level and
        // job, then offline members with the shortest time offline first.
        list.Reverse();
        dataList.Clear();
        for (int i = 0, dataCnt = list.Count; i < dataCnt; i++)
        {
            GangMemberVo vo = list[i];
            if (vo != null) dataList.Add(vo);
        }

        customList.SetItemData(dataList, prefab, SetGangInfoItem);
    }

    private void SetGangInfoItem(GameObject obj, object data)
    {
        // Wraps the pooled row in a GangMemberItem and sets its back-reference to this panel; data
        // that is not a GangMemberVo leaves the row's data unset.
        GangMemberItem item = SingletonMono<ScriptManager>.Instance.WrapperScriptBehaviour<GangMemberItem>(obj);
        item.Initialize();
        if (item != null)
        {
            item.gangMemberPanel = this;
            var vo = data as GangMemberVo;
            if (vo != null) item.OnSetItemData(vo);
        }
    }
}
