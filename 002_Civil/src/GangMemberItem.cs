/*
 * Fills and handles one row of the gang member list. OnSetItemData takes a GangMemberVo and keeps
 * it with its id. It then sets the job sprite, portrait, rank icon, contribution, VIP, level,
 * online state and conquered-city icons, and uses the local player's GangMyVo to decide which of
 * the set and worship buttons appear and where. The local player's own row shows a leave or
 * dismiss action instead, plus a countdown that Update refreshes about once a second while a
 * dismiss time is pending. Clicks go to GangController, to a confirmation alert, or back to the
 * owning GangMemberPanel, which must be assigned before any click.
 */
using UnityEngine;
using System.Text;
using System.Collections.Generic;
using System;

public class GangMemberItem : WindowControl {
    /* ------------------------- < Fields > ------------------------- */
    public GangMemberPanel gangMemberPanel;

    	private UILabel labelName;
	private UILabel labelLevel;
    private UILabel labelVIPLevel;
	private UILabel labelIsOnline;
    private UILabel labelContribute;

    private UILabel labelWorship;
	private UILabel labelSetting;

    private UILabel labelDissolve;

    private UISprite textureRankIcon;
    private UISprite spriteJob;
    /// <summary>
    /// 玩家头像
    /// </summary>
    private UISprite characterIcon;
    private GameObject characterBtn;
    private GameObject worshipBtn;
    private GameObject setBtn;
    /// <summary>
    /// Copied from MemberId in OnSetItemData; stays 0 until data arrives.
    /// </summary>
    private long roleId;
    private GangMemberVo memberVo;

    /// <summary>
    /// Hidden template that is cloned once for each conquered-city icon.
    /// </summary>
    private GameObject conquarObj;
    private UIGrid conquarGrid;

    /// <summary>
    /// Clones made from conquarObj for the current member; they are destroyed and the list cleared
    /// on each refresh, so a row can be reused for another member.
    /// </summary>
    private List<GameObject> conquarObjList = new List<GameObject>();

    /// <summary>
    /// Original local positions of the worship and set buttons, captured in Initialize; the worship
    /// button is moved between these two slots.
    /// </summary>
    private Vector3 leftPosition;
    private Vector3 rightPosition;
   
    
    /// <summary>
    /// Seconds since the last countdown refresh; counting runs only while showLeftTime is true.
    /// </summary>
    private float timespan;
    /// <summary>
    /// Set only on the local player's own row when a dismiss time is pending.
    /// </summary>
    private bool showLeftTime;

    public override void Initialize()
    {
	    spriteJob = transform.FindChild("SpriteJob").GetComponent<UISprite>();
		labelName = transform.FindChild("LabelName").GetComponent<UILabel>();
		labelLevel = transform.FindChild("LabelLevel").GetComponent<UILabel>();
        labelVIPLevel = transform.FindChild("LabelVIPLevel").GetComponent<UILabel>();
        labelContribute = transform.FindChild("LabelContribute").GetComponent<UILabel>();
		labelIsOnline = transform.FindChild("LabelIsOnline").GetComponent<UILabel>();
		textureRankIcon =transform.FindChild("RankIcon").GetComponent<UISprite>();
	    characterIcon = transform.FindChild("CharacterIcon").GetComponent<UISprite>();
		// The row's own object serves as the character button.
		characterBtn = this.gameObject;
        worshipBtn = transform.FindChild("BtnMobai").gameObject;
        labelWorship = transform.Find("BtnMobai/Label").GetComponent<UILabel>();
        labelWorship.text = LS.Str("gang_mobai");

		setBtn = transform.FindChild("BtnSet").gameObject;
        labelSetting = transform.Find("BtnSet/Label").GetComponent<UILabel>();
        labelSetting.text = LS.Str("gang_setting");

        labelDissolve = transform.FindChild("JiesanLabel").GetComponent<UILabel>();
        labelDissolve.gameObject.SetActive(false);


        conquarGrid = transform.Find("ConquarGrid").GetComponent<UIGrid>();
        conquarObj = transform.Find("ConquarIcon").gameObject;
        conquarObj.SetActive(false);

        // Captured before any data is applied, so later repositioning uses the initial layout
        // positions.
        leftPosition = worshipBtn.transform.localPosition;
        rightPosition = setBtn.transform.localPosition;

		UIEventListener.Get(characterBtn).onClick = this.OnClickCharacterBtn;
        UIEventListener.Get(worshipBtn).onClick = this.OnWorshipBtnClick;
		UIEventListener.Get(setBtn).onClick = this.OnSetBtnClick;
    }


    /// <summary>
    /// Acts only on the local player's own row. It stops the countdown and hides the label, and for
    /// a gjHuiZhang also resets the set button text.
    /// </summary>
    private void CancalDissmiss()
    {
        if (GlobalData.PlayerVo.playerId == this.roleId)
        {
            showLeftTime = false;
            labelDissolve.gameObject.SetActive(false);

            GangMyVo g = GlobalData.GangDataMng.GetGangInfo();
            if ((GangJob)g.Job == GangJob.gjHuiZhang)
            {
                labelSetting.text = LS.Str("gang_jiesangonghui");
            }
        }
    }

    private void SetJiesanTime()
    {
        // Skips the update while the row object is inactive.
        if (!this.gameObject.activeSelf)
        {
            return;
        }
        long curT = TimeManager.Instance.ServerTimeNow;
        GangMyVo myInfo = GlobalData.GangDataMng.GetGangInfo();
        // DismissTime and ServerTimeNow are treated as milliseconds, since TimeString divides by
        // 1000.
        long leftTimeMilli = myInfo.DismissTime - curT;
        string leftTimeStr = this.TimeString(leftTimeMilli);
        this.labelDissolve.text = LS.Str("gang_lghjshsy") + leftTimeStr;
    }

    /// <summary>
    /// 剩余时间
    /// </summary>
    /// <param name="timeMilli"></param>
    /// <returns></returns>
    private string TimeString(long timeMilli)
    {
        // Example: 3,725,000 ms is 3725 s, giving hour 1, minute 2, second 5 and the text
        // 01:02:05. Hours are not capped, so 100 hours prints as 100.
        long tempValue = timeMilli / 1000L;
        long hour = tempValue / 3600;
        long minute = (tempValue % 3600) / 60;
        long second = (tempValue % 3600) % 60;

        StringBuilder sb = new StringBuilder();
        sb.Append(hour.ToString("00"));
        sb.Append(":");
        sb.Append(minute.ToString("00"));
        sb.Append(":");
        sb.Append(second.ToString("00")); 
        return sb.ToString();
    }


    protected override void Update()
    {
        base.Update();
        // The countdown label refreshes about once a second. The counter is reset to zero rather
        // than reduced, so any fraction past the second is dropped.
        if (showLeftTime)
        {
            timespan += Time.deltaTime;

            if (timespan > 1f)
            {
                SetJiesanTime();
                timespan = 0;
            }
        }
    }

    private void OnSetBtnClick(GameObject obj)
    {
        // Nothing happens until OnSetItemData has supplied a member.
        if (null == memberVo)
        {
            return;
        }


        // On the player's own row this button is a gang action. A gjHuiZhang cancels a pending
        // dismiss directly or, with none pending, confirms before requesting a dismiss; every
        // other job confirms before exiting.
        if (GlobalData.PlayerVo.playerId == this.memberVo.MemberId)
        {
            GangMyVo g = GlobalData.GangDataMng.GetGangInfo();
 
            if ((GangJob)g.Job == GangJob.gjHuiZhang)
            {
                if (g.DismissTime > 0)
                {
                    GangController.Instance.CG_CANCEL_GANG_DISMISS();
                }
                else
                {
                    ApplicationGlobal.alert.Alert.ShowTwoButtonWin(LS.Str("gang_jiesangonghuits"), delegate()
                    {
                        GangController.Instance.CG_GANG_DISMISS();
                    },LS.Str("queren_06"));
                }
            }
            else
            {
                ApplicationGlobal.alert.Alert.ShowTwoButtonWin(LS.Str("gang_tuichugonghuits"), delegate()
                {
                    GangController.Instance.CG_GANG_EXIT();
                }, LS.Str("queren_19"));
            }
            return;
        }

        //跳转到其他界面
        gangMemberPanel.OnShowView(memberVo);
    }

	private void OnClickCharacterBtn(GameObject go)
	{
		//判断是不是自己 
		if (roleId == GlobalData.PlayerVo.playerId) 
		{
			return;
		}

		// Other players' rows open the chat select window under gangMemberPanel and, if it opened,
		// pass it the member id and the current name label text.
		ChatSelectPanel panel=  WindowStack.Instance.OpenWindow(WindowResId.ChatSelectPanel, gangMemberPanel, false) as ChatSelectPanel;
		if (panel != null) 
		{
			panel.UpdataView(roleId, labelName.text, false,gangMemberPanel);
		}
	}

    private void OnWorshipBtnClick(GameObject obj)
    {
        // Both sides must have worship count left before WorkshipClick is sent with roleId. A
        // member with no count left gets one message whatever the player's own count; a player out
        // of count while the member still has some gets a different message.
        GangMyVo m = GlobalData.GangDataMng.GetGangInfo();

        //自己是否还能膜拜
        if (m.LeftWorshipCount > 0)
        {
            //是否能被膜拜
            if (memberVo.leftWorshipCount > 0)
            {
                gangMemberPanel.WorkshipClick(roleId);
            }
            else
            {
                ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("gang_yiciyigemobai"));
            }
        }
        else
        {
            if (memberVo.leftWorshipCount > 0)
            {
                //您本日的膜拜次数已经用完
                ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("gang_jinrimobaiwan"));
            }
            else
            {
                ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("gang_yiciyigemobai"));
            }
        }
    }

    public void OnSetItemData(GangMemberVo member)
    {
        // A null member leaves the row showing whatever it showed before.
        if (member == null)
        {
            return;
        }
        roleId = member.MemberId;
        memberVo = member;

        //设置职位
        switch ((GangJob)member.MemberJob)
        {
            case GangJob.gjHuiYuan:
                spriteJob.color = Color.black;
                spriteJob.spriteName = "Picture-gonghui-b";
                break;
            case GangJob.gjFuHuiZhang:
                spriteJob.color = Color.white;
                spriteJob.spriteName = "Picture-gonghui-c";
                break;
            case GangJob.gjHuiZhang:
                spriteJob.color = Color.white;
                spriteJob.spriteName =  "Picture-gonghui";
                break;
            default:
                break;
        }
        // Job values outside the three cases keep the previous sprite and color; MakePixelPerfect
        // then resizes the sprite to whichever sprite is set.
        spriteJob.MakePixelPerfect();



        //设置头像
        characterIcon.spriteName = Util.Instance.GetPlayerIcon(member.CharacterIconId);

        //设置阶级
        Civil.Data.Conq.QualifyingVo qVo = GlobalData.QualifyingMng.GetQualifyingVoByScore(member.Score);
        // When no tier matches the score, the previous rank icon stays in place.
        if (qVo != null)
        {
            textureRankIcon.spriteName = qVo.Icon.ToString();
        }
       
        labelContribute.text = LS.Str("gang_gonghuigongxian") +  member.TotalContribute;
		labelVIPLevel.text = LS.Str("gang_chengyunliebiao01") +  member.VipLevel;
        labelLevel.text = LS.Str("gang_chengyunliebiao02") + member.MemberLV;
       // Offline members get a relative offline-time text in gray with a gray name; online members
       // get a fixed text in yellow with a white name.
       if (!member.MemberIsOnLine )
        {
			labelIsOnline.text = this.SetOnlineTime(member.OffLineTimeMinute);
		    labelIsOnline.color = Color.gray;
            labelName.text = Util.Instance.GetStringColor(member.MemberName, ColorType.Gray);
        }
        else
        {
            labelIsOnline.text = LS.Str("file_cs_GangInfoItem_5");
			labelIsOnline.color = Color.yellow;
            labelName.text = Util.Instance.GetStringColor(member.MemberName, ColorType.White);
        }
        GangMyVo myGangInfo = GlobalData.GangDataMng.GetGangInfo();

        // ShowSetBtn must run before the checks below: the own-row branch then forces the set
        // button on, and the worship layout reads setBtn.activeSelf.
        ShowSetBtn(myGangInfo, member);

		
        //自己信息
        if (member.MemberId == GlobalData.PlayerVo.playerId)
        {
            setBtn.SetActive(true);

            worshipBtn.SetActive(false);
			labelIsOnline.gameObject.SetActive(false);
            labelSetting.text = this.ShowSetBtnText((GangJob)myGangInfo.Job,myGangInfo);
            // A pending dismiss starts the Update countdown and also fills the label immediately,
            // rather than after the first second.
            if (myGangInfo.DismissTime > 0)
            {
                showLeftTime = true;
                labelDissolve.gameObject.SetActive(true);
                SetJiesanTime();
            }
            else
            {
                labelDissolve.gameObject.SetActive(false);
            }
        }
        else
        {
			labelIsOnline.gameObject.SetActive(true);
            // The worship button appears only when the local player has worship count left and the
            // member's level is above the player's own. A member with no count left still shows
            // it, tinted black instead of white.
            if (myGangInfo.LeftWorshipCount > 0)
            {
                worshipBtn.SetActive(true);
                UISprite s = worshipBtn.GetComponent<UISprite>();
                if (member.MemberLV > GlobalData.PlayerVo.Level)
                {
                    if (member.leftWorshipCount > 0)
                    {
                        s.color = Color.white;
                    }
                    else
                    {
                        s.color = Color.black;
                    }

                    // For a gjHuiYuan viewer, or when the set button is hidden, the worship button
                    // takes the set button's slot; otherwise it stays in its own slot.
                    if ((GangJob)myGangInfo.Job == GangJob.gjHuiYuan || !setBtn.activeSelf)
                    {
                        worshipBtn.transform.localPosition = rightPosition;
                    }
                    else
                    {
                        worshipBtn.transform.localPosition = leftPosition;
                    }
                }
                else
                {
                    worshipBtn.SetActive(false);
                }
            }
            else
            {
                worshipBtn.SetActive(false);
            }

        }
        SetConquarInfo(member);
    }

    private void SetConquarInfo(GangMemberVo member)
    {
        // Old clones are destroyed first so a reused row never shows the previous member's icons.
        for (int i = 0; i < conquarObjList.Count; i ++)
        {
            Destroy(conquarObjList[i]);
        }
        conquarObjList.Clear();

        if (member.conquarCityTypes.Count == 0)
        {
            return;
        }
        conquarGrid.gameObject.SetActive(true);
        // At most three icons are created and extra entries are ignored. Types 1 to 4 each pick
        // their own sprite, and any other value gets an empty sprite name.
        for (int i = 0; i < 3; i ++)
        {
            if (i < member.conquarCityTypes.Count)
            {
                GameObject obj = NGUITools.AddChild(conquarGrid.gameObject, conquarObj);
                obj.SetActive(true);
                conquarObjList.Add(obj);
                UISprite sprite = obj.GetComponent<UISprite>();
                int cityType = member.conquarCityTypes[i];
                if(cityType == 1){
                    sprite.spriteName = "icon_gonghui-huangcheng";
                }else if(cityType == 2){
                    sprite.spriteName = "icon_gonghui-dacheng";
                }else if(cityType == 3){
                    sprite.spriteName = "icon_gonghui-zhongcheng";
                }else if(cityType == 4){
                    sprite.spriteName = "icon_gonghui-xiaocheng";
                }else{
                    sprite.spriteName = string.Empty;
                }
            }
        }
        // Asks the grid to lay out the newly added children.
        conquarGrid.repositionNow = true;
    }

    private string SetOnlineTime(int timeNum)
    {
        string onlineInfo = string.Empty;
        int timeMinute = timeNum;
        // Examples: 0 minutes gives the dedicated short text; 45 gives hour 0 and a minute text
        // with 45; 90 gives hour 1 and an hour text with 1; 1500 gives hour 25, day 1 and a day
        // text with 1. Integer division truncates every value.
        if (timeMinute == 0)
        {
            onlineInfo =LS.Str("gang_buzu1fenzhong");
        }
        else
        {

            int hour = (timeMinute / 60);
            int day = hour / 24;

            if (day > 0)
            {
                onlineInfo = LS.Str("file_cs_GangInfoItem_4") + day +  LS.Str("gang_day");
            }
            else if (hour > 0)
            {
                onlineInfo = LS.Str("file_cs_GangInfoItem_4") + hour + LS.Str("gang_hours");
            }
            else
            {
              
                onlineInfo = LS.Str("file_cs_GangInfoItem_4") + timeMinute + LS.Str("gang_minutes");
            }
        }


        return onlineInfo;
    }

    private void ShowSetBtn(GangMyVo gangMyVo, GangMemberVo gangMemberVo)
    {
        // Visibility follows the viewer's job. gjHuiZhang always sees the button; gjFuHuiZhang
        // sees it only on rows whose job is neither gjHuiZhang nor gjFuHuiZhang; gjHuiYuan never
        // sees it; any other job leaves it unchanged.
        switch ((GangJob)gangMyVo.Job)
        {

            //团长可以 任命副团长 团员 设置界面 踢除
            case GangJob.gjHuiZhang:
                setBtn.SetActive(true);
                break;

            //副团长可以 任命团员 设置界面 踢除
            case GangJob.gjFuHuiZhang:

                GangJob toJob = (GangJob)gangMemberVo.MemberJob;
			
                if (toJob == GangJob.gjHuiZhang || toJob == GangJob.gjFuHuiZhang)
                {
                    setBtn.SetActive(false);
                }
                else
                {
                    setBtn.SetActive(true);
                }
                break;

            //团员不可以显示设置按钮
            case GangJob.gjHuiYuan:
                setBtn.SetActive(false);
                break;
            default:
                break;
        }
    }

    private string ShowSetBtnText(GangJob  gangJob, GangMyVo gangMyVo)
    {
        string str = string.Empty;
        // Only gjHuiZhang gets a text that depends on whether a dismiss is pending; every other
        // job, including unknown values, gets the same single text.
        switch (gangJob)
        {

            //团长显示 解散公会 取消解散
            case GangJob.gjHuiZhang:

                if (gangMyVo.DismissTime > 0)
                {
                    str = LS.Str("gang_quxiaojs");
                }
                else
                {
                    str = LS.Str("gang_jiesangonghui");
                }
                break;

            //副团长可以显示退出公会
            case GangJob.gjFuHuiZhang:

                str = LS.Str("gang_tuichugonghui");
                break;

            //团员可以退出公会
            case GangJob.gjHuiYuan:
               str = LS.Str("gang_tuichugonghui");
                break;
            default:
                str = LS.Str("gang_tuichugonghui");
                break;
        }
        return str;
    }
}
