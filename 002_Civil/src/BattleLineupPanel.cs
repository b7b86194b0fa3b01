/*
 * Shows a pre-battle lineup dialog where the player fills twelve card slots for the current
 * strategos from troop, skill and mercenary card lists, then enters the fight. Initialize builds
 * the slot grid and subscribes to Messenger events, and OnEnable picks the mode from
 * GameCommonValue.Battle and requests embattle info. The server replies drive the view:
 * GCGetEmbattleInfo and GCEmbattleUpdate build or refresh the containers and slots. Child card
 * controls report equip, unequip and drag actions, and the panel records them in wait flags plus
 * the acting control. The next GCEmbattleUpdate reply consumes those flags to play the matching
 * animation and refresh.
 */
using System;
using System.Collections;
using System.Linq;
using System.Collections.Generic;
using Civil.Const;
using Civil.Data.Card;
using Civil.Data.Strategos;
using UnityEngine;

public class BattleLineupPanel : JallavanDialogBase
{
    #region 全局参数
    private GameObject backBtn;                                                               //返回按钮
    private GameObject transCollider;                                                         //碰撞

    /// <summary>
    /// Parent object that receives the twelve slot clones created in Initialize.
    /// </summary>
    private GameObject lineupList;                                                            //出战卡牌列表
    private GameObject buttonClear;                                                           //一键移除按钮
    private GameObject buttonEnter;                                                           //进入副本按钮
    private GameObject buttonChange;                                                          //切换武将按钮

    /// <summary>
    /// Template cloned once for each of the three card containers; it stays inactive except while
    /// InitCurrentStrategos is cloning it.
    /// </summary>
    private GameObject containerCardPrefab;												  //卡牌容器
    private GameObject buttonAll;
    private GameObject buttonTroop;
    private GameObject buttonSkill;
    private GameObject buttonMercenary;
    private GameObject spriteHintTroop;
    private GameObject spriteHintSkill;
    /// <summary>
    /// The same prefab is cloned for the twelve lineup slots and is passed to each container's
    /// SetList.
    /// </summary>
    private GameObject lineupCardPrefab;                                                       //副将卡牌预制件
    private GameObject containerTroop;
    private GameObject containerSkill;
    private GameObject containerMercenary;
    private GameObject currentButton;
    private GameObject cardCon;
    private GameObject buttonConfirm;
    private UISprite spriteStrategosIcon;												//头像图标
    private UIScrollView cardList;
    private UIToggle        uiToggle;
	/// <summary>
	/// Reusable helper transform that converts a slot's position into effectPanel's local space for
	/// the equip tween.
	/// </summary>
	private Transform cardPosition;                                                          //新卡位置
    private Transform effectPanel;                                                            //特效层
    private UILabel labelName;                                                                //武将名字标签
    private UILabel            labelPower;                                                             //武将战力
    private CardPrefabInfoManager cardInfo;     
    private StrategosItemVO currentStrategos;                                                 //当前武将Vo

    /// <summary>
    /// Set by OnUnEquipCard and cleared by OnFinishUnEquip once the unequip refresh is done.
    /// </summary>
    private BattleLineupEquipedCardControl unequipControl;                                    //卸下的卡牌
    /// <summary>
    /// Set by OnEquipCard; EquipCard animates it and OnFinishEquip updates it.
    /// </summary>
    private BattleLineupCardControl                equipControl;                              //装上的卡牌
    /// <summary>
    /// Set by OnRentMercenary and used when the rent reply arrives, so it must be assigned before
    /// that reply.
    /// </summary>
    private BattleLineupCardControl                rentMercenary;                             //借来的佣兵
    private BattleLineupContainerControl           containerTroopControl;                     //武将卡牌容器
    private BattleLineupContainerControl           containerMercenaryControl;                 //佣兵卡牌容器
    private BattleLineupContainerControl           containerSkillControl;                     //军师卡牌容器
    /// <summary>
    /// Holds the twelve slots in grid order; list index i matches slot number i + 1 given to
    /// SetIndex.
    /// </summary>
    private List<BattleLineupEquipedCardControl>   lineupCardList;                            //已装卡牌容器
    /// <summary>
    /// Set true on every OnEnable and cleared by InitView, so only the first reply after opening
    /// builds the containers.
    /// </summary>
    private bool isFirst;                                                                     //是否为初次
    /// <summary>
    /// True only for CityWarKing; it switches card lists, card counts and power to the hold
    /// variants.
    /// </summary>
    private bool isCityFight;
    /// <summary>
    /// Set by both the clear-all button and UpdateEmbattle, so a drag reorder is also refreshed
    /// through UnEquipAllCard.
    /// </summary>
    private bool waitUnEquipAll;
    public bool waitEquip;
    private bool waitUnEquip;
    /// <summary>
    /// Set by OnUpdateStrategos; GCEmbattleUpdate consumes it to rebuild the view for the newly
    /// selected strategos.
    /// </summary>
    private bool                  waitUpdateStrategos;
    /// <summary>
    /// Reused buffer of exactly twelve entries in slot order that is sent with embattle update
    /// requests.
    /// </summary>
    List<CardVO>  cardObjects = new List<CardVO>();
    /// <summary>
    /// Strategos choices passed from SetPanel; when empty, OnClickChange passes null to the select
    /// window.
    /// </summary>
    private List<object> showStrategosList = new List<object>();

    /// <summary>
    /// Zero-based slot index chosen by GetLineupCardPosition; the equip tween's completion uses it
    /// to play the add effect.
    /// </summary>
    private int              currentIndex;                                                    //当前卡位置
    /// <summary>
    /// Remembers the active filter tab so UnEquipCardAction can re-apply the same container
    /// visibility after refreshing the lists.
    /// </summary>
    private CardDataType currentCardType;                                                     //当前选择卡牌
    #endregion


    #region 基本METHOD

    /// <summary>
    /// True only for the three city war modes listed here; CityWarKing is not among them, so the
    /// mercenary tab and fetch are off in that mode.
    /// </summary>
    private bool CanUseMercenary
    {
        get { return (int)GameCommonValue.Battle == (int)GameBattle.CityWarDefend || (int)GameCommonValue.Battle == (int)GameBattle.CityWarAttack || (int)GameCommonValue.Battle == (int)GameBattle.CityWarCopy; }
    }

    /// <summary>
    /// 初始化
    /// </summary>
    protected override void Initialize()
    {
        base.Initialize();
        backBtn             = Find("Button_Back") as GameObject;
        (Find("Label_Title") as UILabel).text = LS.Str("battlelineup_title");
        transCollider       = Find("Collider") as GameObject;
        lineupCardPrefab     = Find("LineupCardItem") as GameObject;
        lineupList          = Find("LineupCardList") as GameObject;  
        lineupCardList      = new List<BattleLineupEquipedCardControl>();
        // Lays out two rows of six slots. Example: i=1 gives (-250,-150), i=6 gives (250,-150),
        // and i=7 gives ((6%6)*100-250, (6/6)*-100-150) = (-250,-250). The row uses integer
        // division before scaling.
        for (int i = 1; i <= 12; i++)
        {
            GameObject tempCard = NGUITools.AddChild(lineupList.gameObject, lineupCardPrefab);
            tempCard.SetActive(true);
            tempCard.transform.localPosition = new Vector3((i - 1) % 6 * 100f - 250f, (i - 1) / 6 * -100f - 150f);
            BattleLineupEquipedCardControl equipedCard = SingletonMono<ScriptManager>.Instance.LoadScriptBehaviour<BattleLineupEquipedCardControl>(tempCard);
            // Each slot gets a drag item whose ParControl points back to this panel, which handles
            // drops in OnDragDropCard.
            GameDragDropItem ui = tempCard.AddComponent<GameDragDropItem>();
            ui.ParControl = this;
            ui.cloneOnDrag = true;
            equipedCard.SetIndex(i, ui, this);
            // Slots start in the locked look until UpdateLineupCard fills them with data.
            equipedCard.ShowLock();
            lineupCardList.Add(equipedCard);
        }
        buttonConfirm       = Find("Button_Confirm") as GameObject;
        buttonClear         = Find("Button_Clear") as GameObject;
        buttonEnter         = Find("Button_Enter") as GameObject;
        buttonChange        = Find("Button_Change") as GameObject;
        spriteStrategosIcon = Find("Sprite_StrategosIcon") as UISprite;
        labelName           = Find("Label_Name") as UILabel;
        labelPower          = Find("Label_Power") as UILabel;
        cardCon             = Find("Panel_CardInfo") as GameObject;
        GameObject cardObj = Find("CardPrefab") as GameObject;
        cardInfo = cardObj.GetComponent<CardPrefabInfoManager>();
        // The card detail panel stays hidden until OnShowCard is called with isShow true.
        NGUITools.SetActive(cardCon, false);
        cardList            = Find("CustomList") as UIScrollView;
        containerCardPrefab = Find("Container_Card") as GameObject;
        // Hidden so the template itself never appears in the scroll list; InitCurrentStrategos
        // reactivates it only while cloning.
        NGUITools.SetActive(containerCardPrefab, false);
        buttonAll           = Find("Button_All") as GameObject;
        buttonTroop         = Find("Button_Troop") as GameObject;
        buttonSkill         = Find("Button_Skill") as GameObject;
        buttonMercenary     = Find("Button_Mercenary") as GameObject;
        spriteHintTroop = Find("Sprite_Hint_Troop") as GameObject;
        spriteHintSkill = Find("Sprite_Hint_Skill") as GameObject;
        // Taken from the All button; OnEnable sets it true so the All tab is selected each time
        // the panel opens.
        uiToggle = buttonAll.GetComponent<UIToggle>();
        effectPanel         = (Find("EffectPanel") as GameObject).transform;
        cardPosition        = (Find("CardPosition") as GameObject).transform;
        // Hidden until EquipCard needs it for the flying card clone.
        NGUITools.SetActive(effectPanel.gameObject, false);

        (Find("Label_BehaviourTip") as UILabel).text = LS.Str("battlelineup_long_on");
        (Find("Label_PowerTip0") as UILabel).text = LS.Str("battlelineup_socre");
        (Find("ClearLabel") as UILabel).text = LS.Str("battlelineup_a_key_quit");
        (Find("ButtonTroopLabel") as UILabel).text = LS.Str("battlelineup_type_army");
        (Find("ButtonAllLabel") as UILabel).text = LS.Str("battlelineup_card_all");
        (Find("ButtonSkillLabel") as UILabel).text = LS.Str("battlelineup_type_magic");
        (Find("ButtonMercenaryLabel") as UILabel).text = LS.Str("battlelineup_type_mercenary");
        (Find("LabelConfirm") as UILabel).text = LS.Str("gang_certain");

        UIEventListener.Get(buttonAll).onClick          = OnClickAll;
        UIEventListener.Get(buttonTroop).onClick        = OnClickTroop;
        UIEventListener.Get(buttonSkill).onClick        = OnClickSkill;
        UIEventListener.Get(buttonMercenary).onClick    = OnClickMercenary;
        UIEventListener.Get(buttonClear).onClick        = OnClickClear;
        UIEventListener.Get(buttonEnter).onClick        = OnClickEnter;
        UIEventListener.Get(buttonChange).onClick       = OnClickChange;
        UIEventListener.Get(backBtn).onClick            = OnClickBack;
        // The confirm button simply closes the panel like Back; OnEnable shows it only in
        // CityWarHeirCopy.
        UIEventListener.Get(buttonConfirm).onClick      = OnClickBack;

        // The strategos and city system embattle update events share one handler, so either reply
        // consumes the wait flags.
        Messenger.AddListener(StrategosModuleEvent.GC_EMBATTLE_UPDATE_ACTION.ToString(), GCEmbattleUpdate);
        Messenger.AddListener(BattleLineupEvent.se_selected_strategos.ToString(), OnUpdateStrategos);
        // Power label refresh triggered by a numeric protocol id; the handler ignores its argument
        // and re-reads the current strategos.
        Messenger.AddListenerProtocol(20086020.ToString(), onFightingValueChange);
        Messenger.AddListener(CitySystemModuleEvent.GC_EMBATTLE_UPDATE_ACTION.ToString(), GCEmbattleUpdate);
        Messenger.AddListener(CitySystemModuleEvent.GC_GET_EMBATTLE_INFO_ACTION.ToString(), GCGetEmbattleInfo);
        Messenger.AddListener(GangEvent.GC_GANG_GET_ALL_MERCENARY_ACTION.ToString(), UpdateMercenaryList);
        Messenger.AddListener(GangEvent.GC_GANG_RENT_MERCENARY_ACTION.ToString(), GCGangRentMercenary);
        Messenger.AddListener(CardEvent.UpdateRedHot.ToString(), UpdateSpriteHint);
    }

    /// <summary>
    /// 销毁
    /// </summary>
    protected override void Dispose()
    {
        base.Dispose();
        // Each of the eight listeners added in Initialize is removed here with the same key and
        // handler.
        Messenger.RemoveListener(StrategosModuleEvent.GC_EMBATTLE_UPDATE_ACTION.ToString(), GCEmbattleUpdate);
        Messenger.RemoveListener(BattleLineupEvent.se_selected_strategos.ToString(), OnUpdateStrategos);
        Messenger.RemoveListenerProtocol(20086020.ToString(), onFightingValueChange);
        Messenger.RemoveListener(CitySystemModuleEvent.GC_EMBATTLE_UPDATE_ACTION.ToString(), GCEmbattleUpdate);
        Messenger.RemoveListener(CitySystemModuleEvent.GC_GET_EMBATTLE_INFO_ACTION.ToString(), GCGetEmbattleInfo);
        Messenger.RemoveListener(GangEvent.GC_GANG_GET_ALL_MERCENARY_ACTION.ToString(), UpdateMercenaryList);
        Messenger.RemoveListener(GangEvent.GC_GANG_RENT_MERCENARY_ACTION.ToString(), GCGangRentMercenary);
        Messenger.RemoveListener(CardEvent.UpdateRedHot.ToString(), UpdateSpriteHint);
    }

    /// <summary>
    /// 当面板激活
    /// </summary>
    protected override void OnEnable()
    {
        base.OnEnable();
        AudioManager.Play(AudioEnum.Audio_Popup_Window);
        // The mercenary list is requested only when the player has a gang and the mode allows
        // mercenaries; the reply arrives in UpdateMercenaryList.
        if (GlobalData.GangDataMng.HasGang()&&CanUseMercenary)
        {
            GangController.Instance.CG_GANG_GET_ALL_MERCENARY();    //获取全部佣兵信息
        }
        // In CityWarHeirCopy the Enter button is swapped for Confirm, so no fight is started from
        // this panel.
        if ((int)GameCommonValue.Battle == (int)GameBattle.CityWarHeirCopy)
        {
            buttonConfirm.SetActive(true);
            buttonEnter.SetActive(false);
        }
        else
        {
            buttonConfirm.SetActive(false);
            buttonEnter.SetActive(true);
        }
        buttonMercenary.gameObject.SetActive(CanUseMercenary);
        // Recomputed on every enable and copied into GameCommonValue.IsInCityWar, which
        // OnClickClear and UpdateEmbattle read to choose their request.
        isCityFight = (int)GameCommonValue.Battle == (int)GameBattle.CityWarKing;
        GameCommonValue.IsInCityWar = isCityFight;
        uiToggle.value = true;
        isFirst = true;
        // In CityWarKing this returns before choosing a strategos or requesting embattle info, so
        // nothing is built until a later call such as SetPanel sends the request.
        if (isCityFight)
        {
            return;
        }
        // The current strategos must be set before the request because GCGetEmbattleInfo reads it
        // through InitView.
        SetCurrentStrategos(GlobalData.Strategosvo.MainStrategos);
        CitySystemDataModel.Instance.CG_GET_EMBATTLE_INFO();
       
    }

    #endregion

    #region 基本方法

    /// <summary>
    /// 更新红点
    /// </summary>
    public void UpdateSpriteHint()
    {
        // Each dot appears when at least one acquired card of that type has CardRedHot equal to 1.
        NGUITools.SetActive(spriteHintTroop, GetRedTroopCardList().Count > 0);
        NGUITools.SetActive(spriteHintSkill, GetRedSkillCardList().Count > 0);
    }

    /// <summary>
    /// 设置界面内容
    /// </summary>
    public void SetPanel(List<int> strategosList)
    {
        // Replaces the allowed strategos list. Example: [5, 9] stores two entries, makes 5 the
        // main strategos for this battle type and selects 5; a null or empty list clears the list
        // and falls back to the main strategos.
        showStrategosList.Clear();
        if (strategosList != null && strategosList.Count > 0)
        {
            int count = strategosList.Count;
            for (int i = 0; i < count; i++)
            {
                showStrategosList.Add(GlobalData.Strategosvo.GetStrategosById(strategosList[i]));
            }
            StrategosDataModel.Instance.ChangeMainStrategos(strategosList[0], (int)GameCommonValue.Battle);
        }
        SetCurrentStrategos(showStrategosList.Count > 0 ? strategosList[0] : GlobalData.Strategosvo.MainStrategos);
        CitySystemDataModel.Instance.CG_GET_EMBATTLE_INFO();
    }

    /// <summary>
    /// 设置当前武将
    /// </summary>
    private void SetCurrentStrategos(int showStrategosId)
    {
        currentStrategos = GlobalData.Strategosvo.GetStrategosById(showStrategosId);
        GlobalData.Strategosvo.CurrentStrategos = currentStrategos;
    }

    /// <summary>
    /// 初始化当前武将
    /// </summary>
    private void InitCurrentStrategos()
    {
        // Rebuilds the whole view for currentStrategos: header, three containers, red dots, tab
        // reset and slots, in that order.
        labelName.text = currentStrategos.BaseData.Name;
        spriteStrategosIcon.spriteName = currentStrategos.StrategosId.ToString();
        // The template is activated so the clones made by AddContainerCard start active; it is
        // hidden again after cloning.
        NGUITools.SetActive(containerCardPrefab, true);
        // On the first call this creates the container and control; later calls reuse them and
        // only reload the list.
        AddContainerCard(ref containerTroop, ref containerTroopControl, GetTroopCardList(), LineupCardType.TROOP);
        AddContainerCard(ref containerSkill, ref containerSkillControl, GetSkillCardList(), LineupCardType.SKILL);
        // Stacks the skill container under the troop one. Example: troop at y=0 with
        // ContainerHeight 300 puts skill at y=-280.
        containerSkill.transform.localPosition = containerTroop.transform.localPosition - new Vector3(0, containerTroopControl.ContainerHeight - 20);
        NGUITools.SetActive(containerMercenary, true);
        AddContainerCard(ref containerMercenary, ref containerMercenaryControl, GetMercenaryCardList(), LineupCardType.MERCENARY);
        NGUITools.SetActive(containerCardPrefab, false);
        // The mercenary container is hidden after loading; only the mercenary tab shows it.
        NGUITools.SetActive(containerMercenary, false);
        containerMercenary.transform.localPosition = containerSkill.transform.localPosition - new Vector3(0, containerMercenaryControl.ContainerHeight - 20);
        UpdateSpriteHint();
        cardList.UpdatePosition();
        // Resets to the All tab, which shows troop and skill and hides mercenary.
        OnClickAll(null);
        UpdateLineupCard();
    }

    /// <summary>
    /// 获取佣兵卡牌列表
    /// </summary>
    private static List<CardVO> GetMercenaryCardList()
    {
        // Each OrderBy re-sorts the whole sequence and LINQ sorting is stable, so the last key
        // wins. Cards sort by quality descending, then star descending, then model id ascending.
        // Example: (q3,s2,id10), (q3,s5,id4), (q4,s1,id7) becomes id7, id4, id10.
        return GlobalData.GangDataMng.GetGangAllMercenanryList().OrderBy(i => i.CardModelId).
            OrderByDescending(i => i.CardStar).OrderByDescending(i => i.CardQuality).ToList();
    }

    /// <summary>
    /// 获取军师卡牌列表
    /// </summary>
    private static List<CardVO> GetSkillCardList()
    {
        // Only skill cards with CardAcquire equal to 1 are listed, in the same quality, star, id
        // order as the mercenary list.
        return GlobalData.PlayerVo.GetCardsList().Where(i => i.GetCardType() == CardDataType.Skill && i.CardAcquire == 1).OrderBy(i => i.CardModelId).
            OrderByDescending(i => i.CardStar).OrderByDescending(i => i.CardQuality).ToList();
    }

    /// <summary>
    /// Left unordered because UpdateSpriteHint uses only its count.
    /// </summary>
    private static List<CardVO> GetRedSkillCardList()
    {
        return
            GlobalData.PlayerVo.GetCardsList().Where(
                i => i.GetCardType() == CardDataType.Skill && i.CardAcquire == 1 && i.CardRedHot == 1).ToList();
    }

    /// <summary>
    /// 获取卡牌列表
    /// </summary>
    private static List<CardVO> GetTroopCardList()
    {
        return GlobalData.PlayerVo.GetCardsList().Where(i => i.GetCardType() == CardDataType.Troop && i.CardAcquire == 1).OrderBy(i => i.CardModelId).
            OrderByDescending(i => i.CardStar).OrderByDescending(i => i.CardQuality).ToList();
    }

    private static List<CardVO> GetRedTroopCardList()
    {
        return
            GlobalData.PlayerVo.GetCardsList().Where(
                i => i.GetCardType() == CardDataType.Troop && i.CardAcquire == 1 && i.CardRedHot == 1).ToList();
    }

    /// <summary>
    /// 添加卡牌容器
    /// </summary>
    private void AddContainerCard(ref GameObject container, ref BattleLineupContainerControl containerControl, List<CardVO> list, LineupCardType type)
    {
        // The null-coalescing reuse keeps one container per type for the panel's lifetime, so
        // switching strategos refreshes it in place.
        container = container ?? NGUITools.AddChild(cardList.gameObject, containerCardPrefab);
        containerControl = containerControl ?? container.AddComponent<BattleLineupContainerControl>();
        containerControl.ParControl = this;
        // SetList runs as a coroutine started on this panel, so the container fills over later
        // frames rather than within this call.
        StartCoroutine(containerControl.SetList(list, lineupCardPrefab, type));
    }

    /// <summary>
    /// 更新已装卡牌
    /// </summary>
    private void UpdateLineupCard()
    {
        // The power label is refreshed before the slot data, even when the slots are left
        // unchanged below.
        onFightingValueChange(null);
        // CityWarKing reads the hold card list; the other modes read the normal card list.
        List<object> cardList = isCityFight ? (List<object>)currentStrategos.GetHoldCardList() : (List<object>)currentStrategos.GetCardList();
        // A list shorter than twelve leaves every slot with its previous data.
        if (cardList.Count < 12)
        {
            return;
        }
        for (int i = 0; i < 12; i++)
        {
            lineupCardList[i].SetData(cardList[i]);
        }
    }

    /// <summary>
    /// Shows the larger of SwordCount and Sword, or HoldSword in CityWarKing, and 0 when there is
    /// no current strategos. Example: SwordCount 1200 and Sword 1500 shows 1500.
    /// </summary>
    private void onFightingValueChange(object val)
    {

        int kungfuValue = 0;
        var nStrategosvo = GlobalData.Strategosvo.CurrentStrategos;
        if (nStrategosvo != null)
        {
            kungfuValue = nStrategosvo.SwordCount> nStrategosvo.Sword? nStrategosvo.SwordCount:nStrategosvo.Sword;
        }
        if (isCityFight && nStrategosvo != null)
        {
            kungfuValue = nStrategosvo.HoldSword;
        }
        labelPower.text = kungfuValue.ToString();
    }

    /// <summary>
    /// 点击切换武将
    /// </summary>
    private void OnClickChange(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Tips_Window);
        // This panel is passed as the opener; a selection is handled in OnUpdateStrategos through
        // se_selected_strategos.
        StrategosSelectPanel win = (StrategosSelectPanel)WindowStack.Instance.OpenWindow(WindowResId.StrategosSelectPanel, this);
        win.InitStrategosList(showStrategosList.Count > 0 ? showStrategosList : null);
    }

    /// <summary>
    /// 点击进入副本
    /// </summary>
    private void OnClickEnter(GameObject go)
    {

        // Entering is blocked when the card count for the mode is zero or less: the hold count in
        // CityWarKing, the normal count otherwise.
        bool isLimit = (isCityFight && currentStrategos.HoldCardsNumber <= 0) || (!isCityFight && currentStrategos.CardsNumber <= 0);
        if (isLimit)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_BattleLineupModule_0"));
            return;
        }
        // When StartFightFun is null, the click does nothing and the panel stays open.
        if (GlobalData.StartFightFun != null)
        {
            // The panel closes first, then the card list is published for the war scene before the
            // fight callback runs.
            OnHideView();
            GameCommonValue.CanOpenRechargeGift = false;
            if (isCityFight)
            {
                WarSceneLoader.CardList = currentStrategos.GetHoldCardList();    //出战卡牌
            }
            else
            {
                WarSceneLoader.CardList = currentStrategos.GetCardList();    //出战卡牌
            }
            GlobalData.StartFightFun();
        }
    }

    /// <summary>
    /// 隐藏界面
    /// </summary>
    private void OnHideView()
    {
        // Also destroys every child of effectPanel, including any card clone still tweening.
        GameCommonValue.OpenBox = -1;
        Util.Instance.DeleteAllChildren(effectPanel);
        Close();
    }

    /// <summary>
    /// 点击一键移除
    /// </summary>
    private void OnClickClear(GameObject go)
    {
        // Builds twelve null entries so the request empties every slot; the cancel effect plays
        // only on slots that hold a card.
        cardObjects.Clear();
        for (int i = 0; i < 12; i++)
        {
            if (lineupCardList[i].Cardvo != null)
            {
                lineupCardList[i].ShowCancelEffect();
            }
            cardObjects.Add(null);
        }
        // The reply to this request runs UnEquipAllCard through GCEmbattleUpdate.
        waitUnEquipAll = true;
		// Inside a city war the dedicated clear call is used instead of a full embattle update.
		if (GameCommonValue.IsInCityWar)
		{
			BattleLineDataModel.Instance.ClearEmbattleWithOutMercenary(currentStrategos.StrategosId);
		}
		else
		{
			BattleLineDataModel.Instance.CG_EMBATTLE_UPDATE(currentStrategos.StrategosId, (int)GameCommonValue.Battle, cardObjects);
		}
    }

    /// <summary>
    /// 点击佣兵
    /// </summary>
    private void OnClickMercenary(GameObject go)
    {
        currentCardType = CardDataType.Mercenary;
        UpdateCurrentButton(containerMercenary.gameObject, buttonMercenary);
    }

    /// <summary>
    /// 点击军师
    /// </summary>
    private void OnClickSkill(GameObject go)
    {
        currentCardType = CardDataType.Skill;
        UpdateCurrentButton(containerSkill.gameObject, buttonSkill);
    }

    /// <summary>
    /// 点击武将
    /// </summary>
    private void OnClickTroop(GameObject go)
    {
        currentCardType = CardDataType.Troop;
        UpdateCurrentButton(containerTroop.gameObject, buttonTroop);
    }

    /// <summary>
    /// 点击全部
    /// </summary>
    private void OnClickAll(GameObject go)
    {
        // All shows troop and skill but never mercenary; only the mercenary tab shows that
        // container.
        currentCardType = CardDataType.All;
        containerTroop.gameObject.SetActive(true);
        containerSkill.gameObject.SetActive(true);
        containerMercenary.gameObject.SetActive(false);
        cardList.ResetPosition();
    }

    /// <summary>
    /// 更新当前选择按钮
    /// </summary>
    private void UpdateCurrentButton(GameObject go, GameObject curButton)
    {
        // Hides all three containers, shows only the chosen one and scrolls back to the top.
        containerTroop.gameObject.SetActive(false);
        containerSkill.gameObject.SetActive(false);
        containerMercenary.gameObject.SetActive(false);
        go.gameObject.SetActive(true);
        cardList.ResetPosition();
    }


    /// <summary>
    /// 卸装卡牌
    /// </summary>
    private IEnumerator UnEquipCard(BattleLineupEquipedCardControl control)
    {
        // Refreshes the lists now, waits 0.25 seconds, then clears the unequip state and reloads
        // the slots.
        UnEquipCardAction(control);
        yield return new WaitForSeconds(0.25f);
        OnFinishUnEquip();
    }

    private void UnEquipCardAction(BattleLineupEquipedCardControl control)
    {
        // Re-reads the current strategos, reloads all three lists, then replays the active tab so
        // container visibility matches currentCardType.
        currentStrategos = GlobalData.Strategosvo.CurrentStrategos;
        containerTroopControl.UpdateList(LineupCardType.TROOP);
        containerSkillControl.UpdateList(LineupCardType.SKILL);
        containerMercenaryControl.UpdateList(LineupCardType.MERCENARY);
        switch (currentCardType)
        {
            case CardDataType.All:
                OnClickAll(null);
                break;
            case CardDataType.Skill:
                OnClickSkill(null);
                break;
            case CardDataType.Troop:
                OnClickTroop(null);
                break;
            case CardDataType.Mercenary:
                OnClickMercenary(null);
                break;
        }
    }


    /// <summary>
    /// 完成卸装
    /// </summary>
    private void OnFinishUnEquip()
    {
        // Clearing the flag here, not in GCEmbattleUpdate, keeps waitUnEquip true during the 0.25
        // second wait.
        waitUnEquip = false;
        unequipControl = null;
        UpdateLineupCard();
    }

    /// <summary>
    /// 完成装配
    /// </summary>
    private void OnFinishEquip()
    {
        equipControl.UpdateData();
        UpdateLineupCard();
        effectPanel.gameObject.SetActive(false);
    }

    /// <summary>
    /// 获取新卡位置
    /// </summary>
    private Vector3 GetLineupCardPosition()
    {
        // Picks the first empty slot. When every slot is full, currentIndex and cardPosition keep
        // their previous values.
        for (int i = 0; i < 12; i++)
        {
            if (lineupCardList[i].Cardvo != null)
            {
                continue;
            }
            currentIndex = i;
            // Parents the helper to the slot's parent and copies its local position. Reparenting
            // to effectPanel keeps the world position, so the returned localPosition is the slot
            // in effectPanel's space.
            cardPosition.parent = lineupCardList[i].transform.parent;
            cardPosition.localPosition = lineupCardList[i].transform.localPosition; 
            break;
        }
        cardPosition.parent = effectPanel;
        return cardPosition.localPosition;
    }

    /// <summary>
    /// 显示卡牌面板
    /// </summary>
    public void OnShowCard(CardVO card, bool isShow)
    {
        // A null card is ignored entirely, so it cannot hide the detail panel either.
        if (card == null)
        {
            return;
        }
        NGUITools.SetActive(cardCon.gameObject, isShow);
        if (isShow)
        {
            cardInfo.UpdateInfo(card, 1, 2);
        }
    }

    /// <summary>
    /// 是否卸下卡牌
    /// </summary>
    public void OnUnEquipCard(BattleLineupEquipedCardControl cardControl)
    {
        AudioManager.Play(AudioEnum.Audio_Configuartion_Card);
        // Only records the pending unequip; the animation and refresh run when the embattle update
        // reply arrives.
        waitUnEquip = true;
        unequipControl = cardControl;
    }

    /// <summary>
    /// 是否装上卡牌
    /// </summary>
    public void OnEquipCard(BattleLineupCardControl cardControl)
    {
        AudioManager.Play(AudioEnum.Audio_Configuartion_Card);
        // Only records the pending equip; GCEmbattleUpdate later calls EquipCard with this
        // control.
        waitEquip = true;
        equipControl = cardControl;
    }

    public void OnGcEmbattleUpdateWrong()
    {
        // Clears all three pending flags so a later update reply does not replay an action the
        // server rejected.
        waitEquip = false;
        waitUnEquip = false;
        waitUnEquipAll = false;
    }

    /// <summary>
    /// 布阵更新返回
    /// </summary>
    private void GCEmbattleUpdate()
    {
        // waitEquip is cleared at once, while waitUnEquip and waitUnEquipAll stay set until their
        // coroutines finish.
        if (waitEquip)
        {
            waitEquip = false;
            EquipCard(equipControl);
        }
        if (waitUnEquip)
        {
            StartCoroutine(UnEquipCard(unequipControl));
        }
        if (waitUnEquipAll)
        {
            StartCoroutine(UnEquipAllCard());
        }
        // The first build runs only with no pending action. Otherwise a pending strategos switch
        // rebuilds the view, for example when isFirst is already false after OnUpdateStrategos.
        if (!waitEquip && !waitUnEquip && !waitUnEquipAll && isFirst)
        {
            InitView();
        }
        else if (waitUpdateStrategos)
        {
            waitUpdateStrategos = false;
            InitCurrentStrategos();
        }
    }

    /// <summary>
    /// 初始化界面
    /// </summary>
    private void InitView()
    {
        // Cleared before building so any later reply takes the refresh path instead of rebuilding.
        isFirst = false;
        currentStrategos = GlobalData.Strategosvo.CurrentStrategos;
        InitCurrentStrategos();
    }

    /// <summary>
    /// 卸装全部卡牌
    /// </summary>
    private IEnumerator UnEquipAllCard()
    {
        // Calls UnEquipCardAction once per occupied slot, so the lists reload once per card. The
        // single 0.25 second wait follows, then the flag is cleared and the slots reload.
        int len = lineupCardList.Count;
        int i = 0;
        while (i < len)
        {
            if (lineupCardList[i].Cardvo != null)
            {
                UnEquipCardAction(lineupCardList[i]);
            }
            i++;
        }
        yield return new WaitForSeconds(0.25f);
        waitUnEquipAll = false;
        UpdateLineupCard();
    }

    /// <summary>
    /// 装配卡牌
    /// </summary>
    private void EquipCard(BattleLineupCardControl control)
    {
        // Clones the picked card under its parent at the same position, then reparents it to
        // effectPanel, keeping its world position. It tweens in 0.2 seconds to the first empty
        // slot.
        currentStrategos = GlobalData.Strategosvo.CurrentStrategos;
        labelName.text = currentStrategos.BaseData.Name;
        effectPanel.gameObject.SetActive(true);
        GameObject temp = NGUITools.AddChild(control.transform.parent.gameObject, control.gameObject);
        temp.transform.localPosition = control.transform.localPosition;
        temp.transform.parent = effectPanel;
		// GetLineupCardPosition runs when the tween is created, so currentIndex is already set
		// when the completion callback uses it.
		LeanTween.moveLocal(temp, GetLineupCardPosition(), 0.2f).onComplete = () =>
		{
			UnityEngine.Object.Destroy(temp);
			lineupCardList[currentIndex].ShowAddEffect();
			OnFinishEquip();
		};
    }

    /// <summary>
    /// 武将被选中事件
    /// </summary>
    private void OnUpdateStrategos()
    {
        // Selection events are ignored while the panel is inactive.
        if (!gameObject.activeInHierarchy)
        {
            return;
        }
        currentStrategos = BattleLineupStrategosItemControl.SelectedItem.Strategosvo;
        GlobalData.Strategosvo.CurrentStrategos = currentStrategos;
        waitUpdateStrategos = true;
        // The matching update reply consumes waitUpdateStrategos and rebuilds the view through
        // InitCurrentStrategos.
        StrategosDataModel.Instance.CG_STRATEGOS_MAIN(currentStrategos.StrategosId, (int)GameCommonValue.Battle);
        if (isCityFight)
        {
            CitySystemDataModel.Instance.ClearTemp(currentStrategos.StrategosId);
        }
    }

    /// <summary>
    /// 借佣兵变化
    /// </summary>
    private void GCGangRentMercenary()
    {
        // Uses the control saved by OnRentMercenary.
        rentMercenary.LineupCard();
    }

    /// <summary>
    /// 借佣兵
    /// </summary>
    public void OnRentMercenary(BattleLineupCardControl cardControl)
    {
        rentMercenary = cardControl;
        GangController.Instance.CG_GANG_RENT_MERCENARY(cardControl.Cardvo.Id);
    }

    /// <summary>
    /// 更新佣兵列表
    /// </summary>
    private void UpdateMercenaryList()
    {
        // Skipped until the first InitView has created the containers, and while the panel is
        // inactive.
        if (!gameObject.activeInHierarchy || containerMercenaryControl == null)
        {
            return;
        }
        // Same activate, load, hide pattern as InitCurrentStrategos, with the same quality, star,
        // id ordering.
        NGUITools.SetActive(containerMercenary, true);
        List<CardVO> list = GlobalData.GangDataMng.GetGangAllMercenanryList().OrderBy(i => i.CardModelId).
            OrderByDescending(i => i.CardStar).OrderByDescending(i => i.CardQuality).ToList();
        StartCoroutine(containerMercenaryControl.SetList(list, lineupCardPrefab, LineupCardType.MERCENARY));
        NGUITools.SetActive(containerMercenary, false);
    }

    /// <summary>
    /// 获取布阵信息返回
    /// </summary>
    private void GCGetEmbattleInfo()
    {
        // Slots refresh first; the first reply after opening builds everything, and later replies
        // only reload the three lists.
        UpdateLineupCard();
        if (isFirst)
        {
            InitView();
        }
        else
        {
            containerTroopControl.UpdateList(LineupCardType.TROOP);
            containerSkillControl.UpdateList(LineupCardType.SKILL);
            containerMercenaryControl.UpdateList(LineupCardType.MERCENARY);
        }
    }

    /// <summary>
    /// 拖放卡牌
    /// </summary>
    public void OnDragDropCard(object index0, object index1)
    {
        // Both arguments are boxed ints used as indices into lineupCardList; an out-of-range
        // source is ignored.
        if (lineupCardList == null || (int)index0 < 0 || lineupCardList.Count <= (int)index0)
        {
            return;
        }
        NGUITools.SetActive(transCollider.gameObject, false);
        // A target of -1 turns the drop into a click on the source slot.
        if (index1.Equals(-1))
        {
            BattleLineupEquipedCardControl cardControl = lineupCardList[(int)index0];
            cardControl.ClickCard();
            return;
        }
        if (((int)index0).Equals(index1))
        {
            return;
        }
        if ((int)index1 < 0 || lineupCardList.Count <= (int)index1)
        {
            return;
        }
        BattleLineupEquipedCardControl tempCardControl = lineupCardList[(int)index0];
        BattleLineupEquipedCardControl dropCardControl = lineupCardList[(int)index1];
        // A target in state 0 rejects the drop, state 2 swaps the two slots, and state 1 shifts
        // cards forward.
        if (dropCardControl.State() == 0)
        {
            return;
        }
        if (dropCardControl.State() == 2)
        {
            CardVO tempCard = tempCardControl.Cardvo;
            tempCardControl.SetData(dropCardControl.Cardvo);
            tempCardControl.ShowChange();
            dropCardControl.SetData(tempCard);
            dropCardControl.ShowChange();
        }
        else if (dropCardControl.State() == 1)
        {
            CardVO tempCard = tempCardControl.Cardvo;
            // Shifts cards toward the source. Example: index0=1 and index1=4 with slots 2 and 3 in
            // state 2 and slot 4 in state 1. Slot 1 takes slot 2's card and slot 2 takes slot 3's
            // card. Slot 3 then takes the dragged card and the loop stops. When index0 is greater
            // than index1, nothing moves.
            for (int i = (int)index0; i < (int)index1; i++)
            {
                BattleLineupEquipedCardControl sourceCardControl = lineupCardList[i];
                BattleLineupEquipedCardControl targetCardControl = lineupCardList[i + 1];
                if (targetCardControl == null)
                {
                    continue;
                }
                if (targetCardControl.State() == 2)
                {
                    sourceCardControl.SetData(targetCardControl.Cardvo);
                }
                else if (targetCardControl.State() == 1)
                {
                    sourceCardControl.SetData(tempCard);
                    sourceCardControl.ShowChange();
                    break;
                }
            }
        }
        // The current twelve slots are sent whether or not any slot changed.
        UpdateEmbattle();
    }

    private void UpdateEmbattle()
    {
        // Snapshots each slot's card in slot order; empty slots are sent as null.
        cardObjects.Clear();
        for (int i = 0; i < 12; i++)
        {
            cardObjects.Add(lineupCardList[i].Cardvo);
        }
        // Marks the request so its reply runs UnEquipAllCard to reload the lists and slots.
        waitUnEquipAll = true;
    	if (GameCommonValue.IsInCityWar)
    	{
    	    BattleLineDataModel.Instance.EmbattleWithOutMercenary(currentStrategos.StrategosId, null, cardObjects);
    	}
    	else
    	{
    	    BattleLineDataModel.Instance.CG_EMBATTLE_UPDATE(currentStrategos.StrategosId, (int)GameCommonValue.Battle, cardObjects);
    	}
    }

    /// <summary>
    /// Clears the remembered scene window before closing, unlike the Enter path.
    /// </summary>
    private void OnClickBack(GameObject go)
    {
        ApplicationGlobal.gameController.LastSceneWindow = null;
        OnHideView();
    }
    #endregion
}
