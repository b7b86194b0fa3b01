/*
 * Shows the gang upgrade dialog: icon, level, the contribution held, the cost of the next level,
 * and three text tips about what the upgrade grants. Initialize fills the fixed texts and draws
 * the data already cached. Show plays a sound and asks the server for level-up info. The upgrade
 * button checks the max level locally, then sends the upgrade request.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// 帮会升级
/// </summary>
public class GangLevelUpPanel : JallavanDialogBase
{
    UILabel lableTitle;
    GameObject closeBtn;
    UISprite spriteGangIcon;
    UILabel labelUpgradeCost;   //升级消耗
    UILabel labelUpgradeCostNum;   //升级消耗的帮贡数量
    UILabel labelGangLevel; //帮会等级
    UILabel labelPossess;   //拥有
    UILabel labelPossessNum;    //拥有的帮贡数量
    UILabel labelUpgradeProssess;    //升级可拥有
    UILabel labelTip1;  //说明1
    UILabel labelTip2;  //说明2
    UILabel labelTip3;  //说明3
    GameObject levelUpBtn;
    UILabel labelLevelUp;

    protected override void Initialize()
    {
        lableTitle = Find("Label_Title") as UILabel;
        closeBtn = Find("Button_Back") as GameObject;
        spriteGangIcon = Find("SpriteIcon") as UISprite;
        labelUpgradeCost = Find("LabelUpgradeCost") as UILabel;
        labelUpgradeCostNum = Find("LabelUpgradeCostGangCoin") as UILabel;
        labelGangLevel = Find("LabelGangLevel") as UILabel;
        labelPossess = Find("LabelPossess") as UILabel;
        labelPossessNum = Find("LabelPossessNum") as UILabel;
        labelUpgradeProssess = Find("LabelUpgradePossess") as UILabel;
        labelTip1 = Find("LabelTip1") as UILabel;
        labelTip2 = Find("LabelTip2") as UILabel;
        labelTip3 = Find("LabelTip3") as UILabel;
        levelUpBtn = Find("LevelUpBtn") as GameObject;
        labelLevelUp = Find("LabelLeveUP") as UILabel;

        //文字
        lableTitle.text = LS.Str("gang_gonghuishengji");
        labelPossess.text = LS.Str("gang_yongyou");
        labelUpgradeCost.text = LS.Str("gang_shengjixiaohao");
        labelUpgradeProssess.text = LS.Str("gang_shengjiyongyou");
        labelLevelUp.text = LS.Str("gang_upgrade");

        UIEventListener.Get(this.closeBtn).onClick = Close;
        UIEventListener.Get(this.levelUpBtn).onClick = OnLevelUpClick;

        // Draws with whatever data is already cached, and returns early if no gang info is present
        // yet.
        SetData();
    }

    protected override void Show()
    {
        base.Show();
        AudioManager.Play(AudioEnum.Audio_Popup_Window);
        GangController.Instance.CG_GET_GANG_LEVEL_INFO();
    }
    /// <summary>
    /// 设置面板中的数据
    /// </summary>
    public void SetData()
    {
        GangMyVo gangMyVo = GlobalData.GangDataMng.GetGangInfo();
        if (gangMyVo == null)
        {
            return;
        }
        this.spriteGangIcon.spriteName = "gonghui-" + gangMyVo.IconId.ToString();
        this.labelPossessNum.text = gangMyVo.TotalContribute.ToString();
        this.labelGangLevel.text = gangMyVo.Level + LS.Str("tongyidengjixianshi_1");

        Gang_levelData gangLevelData = GlobalData.GangDataMng.GetLevelData(gangMyVo.Level);
        this.labelUpgradeCostNum.text = gangLevelData.exp.ToString();

        GangLevelupVO gangLevelupVo = GlobalData.GangDataMng.GetLevelupVo();
        // The three tips are only written once level-up info is present, so until then they keep
        // their previous text.
        if (gangLevelupVo != null)
        {
            labelTip1.text = string.Format(LS.Str("gang_leveluptip1"), gangLevelupVo.NumDelta);
            labelTip2.text = string.Format(LS.Str("gang_leveluptip2"), gangLevelupVo.GoodsDelta);
            labelTip3.text = string.Format(LS.Str("gang_leveluptip3"), gangLevelupVo.MissionDelta);
        }
    }
    /// <summary>
    /// 点击升级按钮
    /// </summary>
    /// <param name="go"></param>
    private void OnLevelUpClick(GameObject go)
    {
        GangMyVo gangMyVo = GlobalData.GangDataMng.GetGangInfo();
        // A gang already at the highest level shows an error and sends no request.
        bool isMaxLevel = GlobalData.GangDataMng.IsMaxLevel(gangMyVo.Level);
        if (isMaxLevel)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("gang_yijingshizuigaoji"));
            return;
        }

        GangController.Instance.CG_GANG_LEVEL_UP();
    }
}
