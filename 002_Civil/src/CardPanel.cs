/*
 * Drives the card system screen, which has three tabs: troop cards, skill cards and recommended
 * card groups, each run by its own manager component on a child panel. Initialize gives every
 * manager a back-reference to this panel, opens the troop tab one frame later and subscribes to
 * CARD_INFO; Show plays a sound and asks CardModel for card info. When CARD_INFO is broadcast
 * while the panel is active, the troop tab is rebuilt and the two "new" hints are refreshed.
 * Switching tabs swaps the tab sprites between the selected "b" and unselected "a" names, hides
 * the other managers and retargets one shared drag scroll view. Dispose removes the listener added
 * in Initialize.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using Civil.Const;
using Civil.Data.Card;

/// <summary>
/// 卡片系统面板
/// </summary>
public class CardPanel : JallavanDialogBase
{
    private GameObject btnClose;
    //卡牌
    private GameObject btnTroop;
    //魔法
    private GameObject btnSkill;
    //卡组
    private GameObject cardgroup;

    //兵卡牌界面
    private GameObject cardTroopObj;
    //法术卡牌界面
    private GameObject cardSkillObj;
    //卡组
    private GameObject cardGroupObj;

    private UISprite spriteTroop;
    private UISprite troopNew;
    private UISprite spriteSkill;
    private UISprite skillNew;
    private UISprite spriteCard;

    /// <summary>
    /// Single drag area shared by all tabs; each Show method points its scrollView at that tab's
    /// own scroll view.
    /// </summary>
    private UIDragScrollView dragScrollView;

    private UIScrollView cardGroupScrollView;
    private UIScrollView skillScrollView;
    private UIScrollView troopScrollView;

    //兵卡牌
    private CardTroopPanelManager cardTroopPanelManager;
    //魔法卡牌
    private CardSkillPanelManager cardSkillPanelManager;
    //卡组
    private CardGroupPanelManager cardGroupPanelManager;

    protected override void Initialize()
    {
        base.Initialize();
        isAfterComplete = true;

        btnTroop = Find("goTroop") as GameObject;
        spriteTroop = Find("spriteTroop") as UISprite;
        troopNew = Find("toopNewHint") as UISprite;

        btnSkill = Find("goSkill") as GameObject;
        spriteSkill = Find("spriteSkill") as UISprite;
        skillNew = Find("skillNewHint") as UISprite;

        cardgroup = Find("goCardGroup") as GameObject;
        spriteCard = Find("spriteCard") as UISprite;

        btnClose = Find("btnBack") as GameObject;

        (Find("lblTitle") as UILabel).text = LS.Str("card_title");
        (Find("lblTroop") as UILabel).text = LS.Str("card_type_arm");
        (Find("lblSkill") as UILabel).text = LS.Str("card_type_magic");
        (Find("lblCard") as UILabel).text = LS.Str("card_group_recommend");

        cardTroopObj = Find("panelTroop") as GameObject;
        cardSkillObj = Find("panelSkill") as GameObject;
        cardGroupObj = Find("panelCardGroup") as GameObject;

        skillScrollView = Find("skillScrollview") as UIScrollView;
        dragScrollView = Find("dragScollview") as UIDragScrollView;
        troopScrollView = Find("troopScrollView") as UIScrollView;
        cardGroupScrollView = Find("CardGroupScr") as UIScrollView;

        // Each manager's back-reference field is assigned before its Initialize call.
        cardTroopPanelManager = ScriptManager.Instance.WrapperScriptBehaviour<CardTroopPanelManager>(cardTroopObj, string.Empty);
        cardTroopPanelManager.troopCardPanl = this;
        cardTroopPanelManager.Initialize();
        cardSkillPanelManager = ScriptManager.Instance.WrapperScriptBehaviour<CardSkillPanelManager>(cardSkillObj, string.Empty);
        cardSkillPanelManager.skillCardPanel = this;
        cardSkillPanelManager.Initialize();
        cardGroupPanelManager = ScriptManager.Instance.WrapperScriptBehaviour<CardGroupPanelManager>(cardGroupObj, string.Empty);
        cardGroupPanelManager.cardPanel = this;
        cardGroupPanelManager.Initialize();
        // ShowTroopCard waits one frame before acting, so the default tab is set up after this
        // method has finished registering handlers and the listener.
        StartCoroutine(ShowTroopCard());

        // Plain assignment replaces any click handler already on these objects instead of adding
        // another.
        UIEventListener.Get(btnClose).onClick = OnClickClose;
        UIEventListener.Get(btnTroop).onClick = OnClickTroop;
        UIEventListener.Get(btnSkill).onClick = OnClickSkill;
        UIEventListener.Get(cardgroup).onClick = OnClickCardGroup;

        // Paired with RemoveListener in Dispose; without that, the broadcast would keep reaching
        // this panel's GetCardInfo after disposal.
        Messenger.AddListener(CardSystemEvent.CARD_INFO.ToString(), GetCardInfo);
    }

    protected override void Dispose()
    {
        base.Dispose();
        Messenger.RemoveListener(CardSystemEvent.CARD_INFO.ToString(), GetCardInfo);
    }

    private void OpenGetWay(object arg1, object arg2, bool arg3)
    {
        // The get-way panel is opened on the window stack with this panel as parent; arg1 must be
        // a CardVO and arg2 a boxed bool, or the casts throw InvalidCastException.
        CardGetWayPanel getWayPanel = WindowStack.Instance.OpenWindow(WindowResId.CardGetWayPanel, this, false) as CardGetWayPanel;
        getWayPanel.ShowGetWayPanel((CardVO)arg1, (bool)arg2, arg3);
    }

    /// <summary>
    /// 显示魔法
    /// </summary>
    /// <param name="go"></param>
    private void OnClickSkill(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Label_Switching);
        ShowSkillCard();
    }

    /// <summary>
    /// 兵种
    /// </summary>
    /// <param name="go"></param>
    private void OnClickTroop(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Label_Switching);
        StartCoroutine(ShowTroopCard());
    }

    /// <summary>
    /// 卡组
    /// </summary>
    /// <param name="go"></param>
    private void OnClickCardGroup(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Label_Switching);
        ShowCardGroup();
    }

    private void OnClickClose(GameObject go)
    {
        // The panel closes before DoUp_PanelClose is broadcast, so listeners receive it after
        // Close has run.
        Close();
        Messenger.Broadcast(CardSystemEvent.DoUp_PanelClose.ToString());
    }

    private void GetCardInfo()
    {
        // Unity cannot start a coroutine on an inactive GameObject, so the refresh is skipped
        // while the panel is hidden.
        if (gameObject.activeInHierarchy)
        {
            // Every refresh switches back to the troop tab, even if the skill or card group tab
            // was selected.
            StartCoroutine(ShowTroopCard());
            UpdateTroopNew();
            UpdateSkillNew();
        }
    }
    protected override void Show()
    {
        base.Show();
        AudioManager.Play(AudioEnum.Audio_Popup_Window);
        CardModel.Instance.CG_CARD_INFO();
    }

    private IEnumerator ShowTroopCard()
    {
        // Defers the tab switch by one frame.
        yield return null;

        //set button Material 
        spriteTroop.spriteName = "bth-yeqian-b";
        spriteSkill.spriteName = "bth-yeqian-a";
        spriteCard.spriteName = "bth-yeqian-a";

        cardSkillPanelManager.HideTroopPanel();
        cardGroupPanelManager.HideCardGoupPanel();
        StartCoroutine(cardTroopPanelManager.ShowTroopView());
        dragScrollView.scrollView = troopScrollView;
        // isRestPos is consumed here: the troop list scrolls back to the top once and the flag is
        // cleared, so later visits keep their position, while the skill and group tabs reset every
        // time.
        var isRest = GlobalData.PlayerVo.isRestPos;
        if (isRest)
        {
            troopScrollView.ResetPosition();
            GlobalData.PlayerVo.isRestPos = false;
        }
    }

    private void ShowSkillCard()
    {
        spriteTroop.spriteName = "bth-yeqian-a";
        spriteSkill.spriteName = "bth-yeqian-b";
        spriteCard.spriteName = "bth-yeqian-a";
        cardTroopPanelManager.HideTroopPanel();
        cardGroupPanelManager.HideCardGoupPanel();
        cardSkillPanelManager.ShowSkillPanel();
        dragScrollView.scrollView = skillScrollView;
        skillScrollView.ResetPosition();
    }

    private void ShowCardGroup()
    {
        spriteTroop.spriteName = "bth-yeqian-a";
        spriteSkill.spriteName = "bth-yeqian-a";
        spriteCard.spriteName = "bth-yeqian-b";
        cardTroopPanelManager.HideTroopPanel();
        // The skill manager is hidden through its HideTroopPanel method, the same call
        // ShowTroopCard uses.
        cardSkillPanelManager.HideTroopPanel();
        StartCoroutine(cardGroupPanelManager.ShowCardGroupPanel());
        dragScrollView.scrollView = cardGroupScrollView;
        cardGroupScrollView.ResetPosition();
    }

    public void UpdateTroopNew()
    {
        // Shows the troop hint if any troop card is new or in CAN_CREATE state; the loop returns
        // at the first match, and an empty list or no match hides the hint.
        List<CardVO> voList = GlobalData.PlayerVo.GetCardsList().Where(v0 => v0.FixedData.CardType == CardDataType.Troop).ToList();
        {
            CardVO voTmp = null;
            for (int i = 0, count = voList.Count; i < count; i++)
            {
                voTmp = voList[i];
                if (voTmp.IsNew || voTmp.State() == CardState.CAN_CREATE)
                {
                    troopNew.gameObject.SetActive(true);
                    return;
                }
            }
        }
        troopNew.gameObject.SetActive(false);
    }

    public void UpdateSkillNew()
    {
        // Same rule as UpdateTroopNew, applied to skill-type cards and the skill hint.
        List<CardVO> voList = GlobalData.PlayerVo.GetCardsList().Where(v0 => v0.FixedData.CardType == CardDataType.Skill).ToList();
        {
            CardVO voTmp = null;
            for (int i = 0, count = voList.Count; i < count; i++)
            {
                voTmp = voList[i];
                if (voTmp.IsNew || voTmp.State() == CardState.CAN_CREATE)
                {
                    skillNew.gameObject.SetActive(true);
                    return;
                }
            }
        }
        skillNew.gameObject.SetActive(false);
    }
}
