/*
 * Sign-up dialog for the gang war. It shows whether the gang is registered, the contribution cost,
 * a player reward preview and the previous top three gangs, and it sends the registration request.
 * Awake requests the historical gang ranking, and the reply fills the three rank slots once.
 * Initialize registers two network listeners and sets GangDataMng.isHisRank, and Dispose undoes
 * both. SetState picks the button look, and the button colour also gates OnClickSignUp.
 */
using UnityEngine;
using System.Collections.Generic;

public class GangWarSignUp : JallavanDialogBase {
    /// <summary>
    /// Contribution needed to register, also shown as the cost while unregistered.
    /// </summary>
    private const int needgongxiandu = 10000;
    private UIButton btnClose;
    private UISprite btnSignUp;
    private UISprite btnHelp;
    private UISprite btnInfo;
    private UISprite btnRank;
    private UISprite spBtn;
    private UILabel lblTitle;
    private UILabel lblGangNum;
    private UILabel lblGangShow;
    private UILabel lblRewardShow;
    private UILabel lblHelp;
    private UILabel lblRank;
    private UILabel lblShow;

    private GameObject objRankItem1;
    private GameObject objRankItem2;
    private GameObject objRankItem3;
    private UIGrid rewardGrid;
    private GangWar gangWar;
    private List<listGangWarGangRank> listData;

    /// <summary>
    /// Lets only the first ranking reply fill the slots.
    /// </summary>
    private bool isFirstOpen = true;
    /// <summary>
    /// Copy of the sign-up state passed to SetState; while true, clicks on the button do nothing.
    /// </summary>
    private bool isSign = false;
    protected override void Initialize()
    {
        base.Initialize();
        btnClose = Find("Button_Back") as UIButton;
        btnSignUp = Find("BtnSprite_SignUp") as UISprite;
        btnHelp = Find("Button_Help") as UISprite;
        btnInfo = Find("Button_Info") as UISprite;
        btnRank = Find("Button_Rank") as UISprite;
        spBtn = Find("SpriteSign") as UISprite;
        lblTitle = Find("Label_Title") as UILabel;
        lblTitle.text = LS.Str("gang_gonghuizhan");
        lblGangNum = Find("GangBi") as UILabel;
        lblGangShow = Find("Label_JDTSSM") as UILabel;
        lblRewardShow = Find("LabelReward") as UILabel;
        lblRewardShow.text = LS.Str("gang_war10");
        lblHelp = btnHelp.transform.FindChild("Label").GetComponent<UILabel>();
        lblHelp.text = LS.Str("ex_sc_strategos_star_info_0");
        lblRank = btnRank.transform.FindChild("Label").GetComponent<UILabel>();
        lblRank.text = LS.Str("ex_c_function_open_info_7");
        lblShow = btnInfo.transform.FindChild("Label").GetComponent<UILabel>();
        lblShow.text = LS.Str("gang_war_QB");
        objRankItem1 = Find("RankItem1") as GameObject;
        objRankItem2 = Find("RankItem2") as GameObject;
        objRankItem3 = Find("RankItem3") as GameObject;
        // Each slot gets its renderer here so SetRankData can fetch it with GetComponent.
        objRankItem1.AddComponent<UIGangWarLevelItem>();
        objRankItem2.AddComponent<UIGangWarLevelItem>();
        objRankItem3.AddComponent<UIGangWarLevelItem>();
        rewardGrid = Find("RewardGrid") as UIGrid;

        UIEventListener.Get(btnClose.gameObject).onClick = OnCloseView;
        UIEventListener.Get(btnSignUp.gameObject).onClick = OnClickSignUp;
        UIEventListener.Get(btnHelp.gameObject).onClick = OnClickHelp;
        UIEventListener.Get(btnInfo.gameObject).onClick = OnClickInfo;
        UIEventListener.Get(btnRank.gameObject).onClick = OnClickShowRank;
        // Set while this dialog is open; cleared in Dispose and OnCloseView.
        GlobalData.GangDataMng.isHisRank = true;

        //添加监听	
        Messenger.AddListenerProtocol(20621002.ToString(), GC_APPLY_GANG_WAR);
        // The apply reply is routed by its protocol number and the ranking reply by a typed event
        // name; Dispose removes both with the same keys.
        Messenger.AddListener<C2062_GC_GANG_WAR_GET_HIS_GANG_RANK>(GangEvent.GC_GANG_WAR_GET_HIS_GANG_RANK.ToString(), GC_GANG_WAR_GET_HIS_GANG_RANK);
    }
    protected override void Awake()
    {
        // The ranking request is sent before base.Awake runs; GC_GANG_WAR_GET_HIS_GANG_RANK
        // handles the reply.
        GangController.Instance.CG_GANG_WAR_GET_HIS_GANG_RANK();
        base.Awake();
    }
    protected override void Show()
    {
        base.Show();
        AudioManager.Play(AudioEnum.Audio_Popup_Window);
    }


    protected override void Dispose()
    {
        //移除监听
        Messenger.RemoveListenerProtocol(20621002.ToString(), GC_APPLY_GANG_WAR);
        Messenger.RemoveListener<C2062_GC_GANG_WAR_GET_HIS_GANG_RANK>(GangEvent.GC_GANG_WAR_GET_HIS_GANG_RANK.ToString(), GC_GANG_WAR_GET_HIS_GANG_RANK);
        GlobalData.GangDataMng.isHisRank = false;
    }

    /// <summary>
    /// Chooses between the unregistered look (cost shown, sign-up sprite, hint gang_war_BMTS1) and
    /// the registered look. It then darkens both sprites when registration has ended and the gang
    /// is not signed up. Example: isSign false with baomingJieShu true gives black sprites, which
    /// OnClickSignUp treats as disabled.
    /// </summary>
    public void SetState(bool isSign, bool baomingJieShu, GangWarBattleState battleState = GangWarBattleState.Baoming)
    {
        this.isSign = isSign;
        if (!isSign)
        {
            lblGangNum.gameObject.SetActive(true);
            lblGangNum.text = needgongxiandu.ToString();
            spBtn.spriteName = "bth-gonghuizhan-baoming";
            lblGangShow.text = LS.Str("gang_war_BMTS1");
        }
        else
        {
            spBtn.spriteName = "bth-gonghuizhan-yibaoming";
            lblGangNum.gameObject.SetActive(false);
            lblGangShow.text = LS.Str("gang_war_BMTS2");
        }

        spBtn.MakePixelPerfect();
        btnSignUp.color = baomingJieShu && !isSign ? Color.black : Color.white;
        spBtn.color = baomingJieShu && !isSign ? Color.black : Color.white;

        // During or after the battle the hint text is replaced; any other state keeps the hint set
        // above.
        switch (battleState)
        {
            case GangWarBattleState.Zhandou:
                lblGangShow.text = LS.Str("gang_war07");
                break;
            case GangWarBattleState.ZhandouJieShu:
                lblGangShow.text = LS.Str("gang_war08");
                break;
        }


        // The reward preview always uses row 1 of gang_war_player_reward; without that row nothing
        // is added and the grid is not repositioned.
        Gang_war_player_rewardData rewardData = DATA.GetItemInFileById("gang_war_player_reward", 1) as Gang_war_player_rewardData;
        if (rewardData == null) return;
        SetRewardData(rewardData.outputId);
        rewardGrid.Reposition();
    }

    private void OnCloseView(GameObject obj)
    {
        Close();
        GlobalData.GangDataMng.isHisRank = false;
    }

    private void OnClickSignUp(GameObject obj)
    {
        // Black tint, set by SetState, marks registration as closed.
        if (btnSignUp.color == Color.black || isSign)
        {
            return;
        }
        int myGangContribute = GlobalData.GangDataMng.GetGangInfo().TotalContribute;
        myGangContribute = GangWar.YongYouGongxiandu;
        // The test compares GangWar.YongYouGongxiandu with needgongxiandu; a smaller value shows
        // an error tooltip and sends nothing.
        if (myGangContribute >= needgongxiandu)
        {
            CG_APPLY_GANG_WAR();
        }
        else
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("gang_gonghuibibuzu"));
        }
    }

    private void OnClickHelp(GameObject obj)
    {
        //工会主窗 
        GangPanel gangpanel = WindowStack.Instance.GetWindow(WindowResId.GangPanel) as GangPanel;
        // Help opens only as a child of an open GangPanel; otherwise the click does nothing.
        if (gangpanel != null)
        {
            // open new 攻略 
            GangHelpPanel window = WindowStack.Instance.OpenWindow(WindowResId.GangHelpPanel, gangpanel, false) as GangHelpPanel;
            window.GangWarHelpSet();
        }
    }

    private void OnClickInfo(GameObject obj)
    {
        //工会主窗 
        GangPanel gangpanel = WindowStack.Instance.GetWindow(WindowResId.GangPanel) as GangPanel;
        // Like help, the info window needs an open GangPanel as its parent.
        if (gangpanel != null)
        {
            // open new 介绍
            WindowStack.Instance.OpenWindow(WindowResId.GangWarInfoPanel, gangpanel, false);
        }
    }

    private void OnClickShowRank(GameObject go)
    {
        WindowStack.Instance.OpenWindow(WindowResId.GangWarStorePanel, this, false);
    }

    //设置数据
    public void SetGangWar(GangWar gangWar)
    {
        this.gangWar = gangWar;
    }

    #region 请求和回调
    /// <summary>
    ///  报名
    /// </summary>
    public void CG_APPLY_GANG_WAR()
    {
        // The request carries no fields; its outcome arrives in GC_APPLY_GANG_WAR.
        C2062_CG_APPLY_GANG_WAR_1001 pro = new C2062_CG_APPLY_GANG_WAR_1001();
        NetService.Send(pro);
    }

    private void GC_APPLY_GANG_WAR(object obj)
    {
        C2062_GC_APPLY_GANG_WAR pro = (C2062_GC_APPLY_GANG_WAR)obj;
        // A nonzero status is an error code that ErrorInfo turns into text. Zero switches the
        // sprite, hint and cost label to the registered look.
        if (pro.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(pro.status));
        }
        else
        {
            spBtn.spriteName = "bth-gonghuizhan-yibaoming";
            spBtn.MakePixelPerfect();
            lblGangShow.text = LS.Str("gang_war_BMTS2");
            lblGangNum.gameObject.SetActive(false);
        }
    }
    #endregion
    /// <summary>
    /// 设置奖励数据
    /// </summary>
    /// <param name="id"></param>
    private void SetRewardData(int id)
    {
        // The reward object is placed under rewardGrid at 65% scale; SetState repositions the grid
        // afterwards.
        GameObject obj = OutputManager.Instance.CreatInstancesByOutputId(id.ToString(), true, 120, 120);
        obj.transform.parent = rewardGrid.transform;
        obj.transform.localScale = Vector3.one * 0.65f;           
    }

    #region 显示数据

    /// <summary>
    /// Keeps only ranks 1 to 3, sorts them ascending and always fills three slots, padding missing
    /// ones with placeholders ranked -1, -2 and -3 by slot. Example: only the rank 1 gang received
    /// gives [that gang, -2, -3]. UIGangWarLevelItem shows the empty look for negative ranks and
    /// still loads the reward for the absolute value.
    /// </summary>
    private void SetRankData(listGangWarGangRank[] data)
    {
        // A null list leaves the slots untouched.
        if (data == null)return;
        List<listGangWarGangRank> temp = new List<listGangWarGangRank>();
        listData = new List<listGangWarGangRank>();
        for (int i = 0; i < data.Length; i++)
        {
            if (data[i].rank <= 3 && data[i].rank > 0)
            {
                temp.Add(data[i]);
            }
        }
        temp.Sort((left, right) =>
        {
            return left.rank.CompareTo(right.rank);
        });
        for (int i = 0; i < 3; i++)
        {
            listGangWarGangRank info = new listGangWarGangRank();
            info.rank = -1 - i;
            if (i < temp.Count)
            {
                info = temp[i];
            }
            listData.Add(info);
        }
        objRankItem1.GetComponent<UIGangWarLevelItem>().Data = this.listData[0];
        objRankItem2.GetComponent<UIGangWarLevelItem>().Data = this.listData[1];
        objRankItem3.GetComponent<UIGangWarLevelItem>().Data = this.listData[2];
    } 
    #endregion

    #region 添加监听的方法
    private void GC_GANG_WAR_GET_HIS_GANG_RANK(C2062_GC_GANG_WAR_GET_HIS_GANG_RANK data)
    {
        // Later replies are ignored once the slots are filled.
        if (isFirstOpen)
        {
            SetRankData(data.gangWarGangRankList);
            isFirstOpen = false;
        }
    }
    #endregion

}
