/*
 * Runs a card detail dialog. Initialize looks up the child widgets once and subscribes to
 * card-system Messenger events. After that, the card, the star-up bar, the advance material slots
 * and the two action buttons are redrawn from entityCardVo whenever a card is shown or a server
 * result arrives. Clicks send requests through CardModel, and the matching GC_/CG_ handlers fetch
 * the updated CardVO from GlobalData.PlayerVo and refresh the view. An item info panel and a
 * compound panel slide in over the card. arrItemModules holds the trail of items being browsed,
 * and itemState and equipPositon, set by UpdateItemInfo, decide what the info button does.
 */
using System.Linq;
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using Civil.CommonItem;
using Civil.Data.Card;

/// <summary>
/// Passes itself as the source window whenever it opens CardGetWayPanel, CardUpStartPanel or
/// CardAdvanceSuccessPanel through WindowStack.
/// </summary>
public class CardPropertyPanel : JallavanDialogBase, WindowSrcBase
{
    #region field
    private UIButton btnClose;
    private UIButton btnOutputGoTo;
    private UIButton btnLevelUp;
    private UIButton btnCompound;
    private UIButton btnAdvance;
    private UIButton btnMaterialInfoCompound;
    private UIButton btnFastEquip;

    /// <summary>
    /// advanceEffectObj and compoundEffectObj are instantiated on first use and then only toggled
    /// active and inactive, so each effect exists at most once per dialog.
    /// </summary>
    private UnityEngine.GameObject advanceEffectObj;
    private UnityEngine.GameObject compoundEffectObj;
    /// <summary>
    /// Glow sprite under the level-up button; UpdateSoulSilder turns it on only while the progress
    /// bar is full.
    /// </summary>
    private UnityEngine.GameObject startUpEffectObj;

    private UnityEngine.GameObject btnAdvanceLeveUp;
    private UnityEngine.GameObject CommonItemObj;
    /// <summary>
    /// Template cloned once per advance slot into gridMaterials by UpdateAdvanceItems.
    /// </summary>
    private UnityEngine.GameObject prefabMaterial;
    /// <summary>
    /// Template cloned into griTtargetCompoundMaterial by UpdateCompareItemInfo when a recipe needs
    /// more ingredient rows than the grid has.
    /// </summary>
    private UnityEngine.GameObject targetCompoundMaterialObj;

    /// <summary>
    /// Gold-cost group beside the fast-equip button, shown only in the branch of
    /// SetBtnFastEquipState that sets isAdvance.
    /// </summary>
    private UnityEngine.GameObject cardBeginnerConsume;

    //infobg UI
    private UISprite itemInfoBg;
    private UISprite materialInfoIcon;
    private UISprite materialInfoQuality;

    private UISprite consumeSoul;

    //compound UI
    private UISprite compoundBg;
    private UISprite compoundBgSprite;
    private UISprite compoundIcon0;
    private UISprite compoundQuality0;
    private UISprite compoundIcon1;
    private UISprite compoundQuality1;
    private UISprite compoundIcon2;
    private UISprite compoundQuality2;
    private UISprite compoundIcon3;
    private UISprite compoundQuality3;
    private UISprite compoundIcon4;
    private UISprite compoundQuality4;
    private UISprite targetMaterialIcon;
    private UISprite targetMaterialQuality;

    //label
    private UILabel btnLevelUpTex;
    private UILabel cardQualityTex;
    private UILabel troopTypeTex;
    private UILabel consumeSoulPercent;
    private UILabel materialInfoName;
    private UILabel materialInfoOwn;
    private UILabel materialInfoDesc;
    private UILabel materialInfoArr;
    private UILabel compoundName;
    private UILabel btnCompoundTex;
    private UILabel CardPreTitleTex;
    private UILabel scoreTex;
    private UILabel btnAdvanceTex;
    private UILabel compoundEffectTex;
    private UILabel targetCompoundMaterialConsumeTex;
    private UILabel btnMaterialInfoCompoundTex;
    private UILabel lblFastEquip;
    private UILabel lblBeginnnerConsumeNum;
    private TweenPosition postiItemInfo;
    private TweenAlpha tweenLevelUpEffect;
    private TweenPosition tpItemCompound;
    private UISlider progressBarConsume;//升阶条(进度条)

    //others
    private ItemVo entityCurrentItemvo;//当前显示物品
    private ItemVo entityCompoundItemvo;//合成物品
    private TroopPropertyManager troopPropertyManager;//统御属性

    private CardPrefabInfoManager cardPrefabInfoManager;
    private Transform transItemInfo;
    private Transform transCardPreInfo;//预制体父节点
    private Transform transAdvancEeffectParent;
    private Transform transformItemCompound;
    private Transform tranformCompound;
    private Transform transCompoundEffect;
    private Transform transMaterialCustoms;

    private UIGrid gridMaterials;
    private UIGrid gridOutPut;
    private UIGrid griTtargetCompoundMaterial;
    private UIPanel panelOutPut;
    private UIScrollView scollviewOutPut;

    /// <summary>
    /// Created on the first UpdateAdvanceItems call, with one slot per entry of that card's consume
    /// list, and reused for every later card.
    /// </summary>
    private List<CardPreMaterial> listAdvanceItem;				// 进阶所需物品列表
    /// <summary>
    /// Set only by SetBtnFastEquipState; true makes OnClickFastEquip send an advance request
    /// instead of a fast-equip request.
    /// </summary>
    private bool isAdvance = false;
    /// <summary>
    /// Set by UpdateItemInfo and CG_CARD_ITEM_COMPOSE: -1, 0 and 1 make the info button open the
    /// compound view, 2 makes it equip the item; UpadteEquip treats anything below 2 as not yet
    /// owned.
    /// </summary>
    private int itemState;
    /// <summary>
    /// Slot index sent with CG_CARD_EQUIP, re-broadcast with equip-list updates and used to index
    /// listAdvanceItem in UpadteEquip.
    /// </summary>
    private int equipPositon;
    /// <summary>
    /// upStartAtk, upStartHp and upStartScore are captured in LevelupCard before the star-up
    /// request, so CardUpStartPanel can show them next to the card's new values.
    /// </summary>
    private int upStartAtk;
    private int upStartHp;
    private int upStartScore;
    /// <summary>
    /// Captured before an advance or fast-advance request and passed to CardAdvanceSuccessPanel
    /// once the advance effect ends.
    /// </summary>
    private int advanceTotalHp;
    private int advanceTotalAtk;
    public CardVO EntityCardVo { get { return entityCardVo; } }
    private CardVO entityCardVo;
    /// <summary>
    /// Star count parsed from common value 701 in Initialize; int.Parse throws if that value is
    /// missing or not numeric, which would abort Initialize.
    /// </summary>
    private int MaxStar;
    #endregion

    #region public
    /// <summary>
    /// Every lookup uses a fixed child path; a renamed node makes Find return null, and the chained
    /// GetComponent then throws. The listeners added at the end are removed one for one in Dispose.
    /// </summary>
    protected override void Initialize()
    {
        base.Initialize();
        consumeSoul = transform.Find("Sprite_Panel_CardPre_Soul").GetComponent<UISprite>();
        cardQualityTex = transform.Find("Panel_Property/Label_Panel_CardPre_Quality").GetComponent<UILabel>();
        troopTypeTex = transform.Find("Panel_Property/Label_Panel_CardPre_Type").GetComponent<UILabel>();
        consumeSoulPercent = transform.Find("Label_Panel_CardPre_Consume").GetComponent<UILabel>();
        progressBarConsume = transform.Find("Progress Bar_Panel_CardPre_Consume").GetComponent<UISlider>();
        CardPreTitleTex = transform.Find("CommonWindow/Label_Title").GetComponent<UILabel>();
        scoreTex = transform.Find("Label_Panel_Score").GetComponent<UILabel>();
        btnClose = transform.Find("CommonWindow/Button_Back").GetComponent<UIButton>();
        btnOutputGoTo = transform.Find("Button_Panel_CardPre_Output").GetComponent<UIButton>();
        btnLevelUp = transform.Find("Button_Panel_CardPre_Levelup").GetComponent<UIButton>();
        btnLevelUpTex = transform.Find("Button_Panel_CardPre_Levelup/Label").GetComponent<UILabel>();
        tweenLevelUpEffect = btnLevelUp.transform.Find("Sprite_LevelupEffect").GetComponent<TweenAlpha>();
        startUpEffectObj = btnLevelUp.transform.Find("Sprite_LevelupEffect").gameObject;
        btnAdvance = transform.Find("Button_Panel_CardPre_Advance").GetComponent<UIButton>();
        btnAdvanceTex = transform.Find("Button_Panel_CardPre_Advance/Label").GetComponent<UILabel>();
        
        btnFastEquip = transform.Find("Button_a_key_equip").GetComponent<UIButton>();
        lblFastEquip = transform.Find("Button_a_key_equip/Label").GetComponent<UILabel>();


        btnAdvanceLeveUp = btnAdvance.transform.Find("Sprite_AdvanceEffect").gameObject;
        transCardPreInfo = transform.Find("Panel_CardPrefab");
        transAdvancEeffectParent = transCardPreInfo.Find("EffectPos");
        gridMaterials = transform.Find("Panel_CardPre_Materials").GetComponent<UIGrid>();
        prefabMaterial = transform.Find("CardPreMaterial").gameObject;
        compoundEffectTex = transCardPreInfo.Find("Label_Panel_CardPre_AddValueEffect").GetComponent<UILabel>();
        // The advance button starts hidden and level-up starts disabled with its collider off, so
        // neither can be used before UpdateSoulSilder and SetBtnFastAdvanceState have run for a
        // card.
        btnAdvance.gameObject.SetActive(false);
        btnLevelUp.SetState(UIButtonColor.State.Disabled, true);
        btnLevelUp.GetComponent<BoxCollider>().enabled = false;
        // AddMissingComponent reuses an existing TroopPropertyManager on Panel_Property rather
        // than stacking a second one.
        troopPropertyManager = transform.Find("Panel_Property").gameObject.AddMissingComponent<TroopPropertyManager>();

        transItemInfo = transform.Find("Panel_CardPre_MaterialInfo");
        // Creates a common item widget inside the info panel at a fixed offset; the info icon and
        // quality frame are then read from inside that widget.
        CommonItemObj = CivilCommonItem.AddCommonItem(transItemInfo.gameObject, new Vector2(-140, 224));
        postiItemInfo = transItemInfo.GetComponent<TweenPosition>();
        itemInfoBg = transItemInfo.Find("Sprite_MaterialInfo_BG").GetComponent<UISprite>();
        materialInfoIcon = CommonItemObj.transform.Find("Sprite_Icon").GetComponent<UISprite>();
        materialInfoQuality = CommonItemObj.transform.Find("Sprite_Quality").GetComponent<UISprite>();
        materialInfoName = transItemInfo.Find("Label_MaterialInfo_Name").GetComponent<UILabel>();
        materialInfoOwn = transItemInfo.Find("Label_MaterialInfo_Own").GetComponent<UILabel>();
        materialInfoDesc = transItemInfo.Find("Label_MaterialInfo_Info").GetComponent<UILabel>();
        materialInfoArr = transItemInfo.Find("Label_MaterialInfo_Arr").GetComponent<UILabel>();
        btnMaterialInfoCompound = transItemInfo.Find("Button_MaterialInfo_Compound").GetComponent<UIButton>();
        btnMaterialInfoCompoundTex = btnMaterialInfoCompound.transform.Find("Label").GetComponent<UILabel>();

        transformItemCompound = transform.Find("Panel_CardPre_Material_Compound");
        tpItemCompound = transformItemCompound.GetComponent<TweenPosition>();
        compoundName = transformItemCompound.Find("Label_Compound_Name").GetComponent<UILabel>();
        compoundBg = transformItemCompound.Find("Sprite_Compound_BG").GetComponent<UISprite>();
        compoundIcon0 = transformItemCompound.Find("Sprite_Compound_Icon0").GetComponent<UISprite>();
        compoundQuality0 = compoundIcon0.transform.Find("Sprite_Compound_Icon0_Frame2").GetComponent<UISprite>();
        compoundIcon1 = transformItemCompound.Find("Sprite_Compound_Icon1").GetComponent<UISprite>();
        compoundQuality1 = compoundIcon1.transform.Find("Sprite_Compound_Icon1_Frame2").GetComponent<UISprite>();
        compoundIcon2 = transformItemCompound.Find("Sprite_Compound_Icon2").GetComponent<UISprite>();
        compoundQuality2 = compoundIcon2.transform.Find("Sprite_Compound_Icon2_Frame2").GetComponent<UISprite>();
        compoundIcon3 = transformItemCompound.Find("Sprite_Compound_Icon3").GetComponent<UISprite>();
        compoundQuality3 = compoundIcon3.transform.Find("Sprite_Compound_Icon3_Frame2").GetComponent<UISprite>();
        compoundIcon4 = transformItemCompound.Find("Sprite_Compound_Icon4").GetComponent<UISprite>();
        compoundQuality4 = compoundIcon4.transform.Find("Sprite_Compound_Icon4_Frame2").GetComponent<UISprite>();
        btnCompound = transformItemCompound.Find("Button_Compound").GetComponent<UIButton>();
        btnCompoundTex = btnCompound.transform.Find("Label").GetComponent<UILabel>();
        tranformCompound = transformItemCompound.transform.Find("Compound");
        transCompoundEffect = tranformCompound.Find("CompoundEffectPos");
        targetMaterialIcon = tranformCompound.Find("Sprite_Main_Material_Icon").GetComponent<UISprite>();
        targetMaterialQuality = tranformCompound.Find("Sprite_Main_Material_Frame").GetComponent<UISprite>();
        griTtargetCompoundMaterial = tranformCompound.Find("Grid").GetComponent<UIGrid>();
        targetCompoundMaterialObj = tranformCompound.Find("MaterialItem").gameObject;
        targetCompoundMaterialConsumeTex = tranformCompound.Find("Label_Consume_Count").GetComponent<UILabel>();
        compoundBgSprite = transformItemCompound.Find("Sprite_Frame2").GetComponent<UISprite>();
        transMaterialCustoms = transformItemCompound.Find("Customs");
        panelOutPut = transMaterialCustoms.GetComponent<UIPanel>();
        scollviewOutPut = transMaterialCustoms.GetComponent<UIScrollView>();
        gridOutPut = panelOutPut.transform.Find("Grid").GetComponent<UIGrid>();

        cardBeginnerConsume = transform.Find("BeginnerConsume").gameObject;
        lblBeginnnerConsumeNum = transform.Find("BeginnerConsume/consumeNum").GetComponent<UILabel>();

        MaxStar = int.Parse(GlobalData.CommonValue.GetValue(701));

        CardPreTitleTex.text = LS.Str("troop_title");
        scoreTex.text = LS.Str("troop_score_value");
        btnAdvanceTex.text = LS.Str("troop_fast_advance");
        btnLevelUpTex.text = LS.Str("troop_upgrade_start");
        lblFastEquip.text = LS.Str("troop_advance");

        // The five compound icons share one handler, which reads the clicked icon's sprite name
        // back as an item model id.
        UIEventListener.Get(btnClose.gameObject).onClick = OnClickCloseButton;
        UIEventListener.Get(btnOutputGoTo.gameObject).onClick = OnClickOutputGoToBtn;
        UIEventListener.Get(btnLevelUp.gameObject).onClick = OnClickLevelupButton;
        UIEventListener.Get(btnAdvance.gameObject).onClick = OnClickFastAdvanceButton;
        UIEventListener.Get(btnMaterialInfoCompound.gameObject).onClick = OnClickCompoundItemInfoButton;
        UIEventListener.Get(btnCompound.gameObject).onClick = OnClickCompoundButton;
        UIEventListener.Get(itemInfoBg.gameObject).onClick = OnClickMaterialInfoBG;
        UIEventListener.Get(compoundBg.gameObject).onClick = OnClickCompoundBG;
        UIEventListener.Get(compoundIcon0.gameObject).onClick = OnClickCompoundIcon;
        UIEventListener.Get(compoundIcon1.gameObject).onClick = OnClickCompoundIcon;
        UIEventListener.Get(compoundIcon2.gameObject).onClick = OnClickCompoundIcon;
        UIEventListener.Get(compoundIcon3.gameObject).onClick = OnClickCompoundIcon;
        UIEventListener.Get(compoundIcon4.gameObject).onClick = OnClickCompoundIcon;
        UIEventListener.Get(btnFastEquip.gameObject).onClick = OnClickFastEquip;
        // Each subscription here needs a matching RemoveListener in Dispose with the same event
        // name and delegate signature, or the handler stays registered after the dialog is
        // disposed.
        Messenger.AddListener(CardSystemEvent.SHOW_PREMATERIAL_INFO.ToString(), UpdateItemInfo);
        Messenger.AddListener<int>(CardSystemEvent.SHOW_MATERIAL_INFO.ToString(), UpdateCompareItemInfo);
        Messenger.AddListener<int>(CardSystemEvent.CARD_MERGE_RESULT.ToString(), GC_CARD_STAR_LEVEL_Callback);
        Messenger.AddListener(CardSystemEvent.CARD_BEGINNER_STATUS.ToString(), GC_CARD_BEGINNER);
        Messenger.AddListener(CardSystemEvent.CARD_UPDATE_EQUIP.ToString(), GC_CARD_EQUIP);
        Messenger.AddListener<int>(CardSystemEvent.CARD_ITEM_COMPOSE.ToString(), CG_CARD_ITEM_COMPOSE);
        Messenger.AddListener(CardSystemEvent.CS_GO_BACK_CARD_VIEW.ToString(), message_goBackCardView);
        Messenger.AddListener<int>(CardSystemEvent.CARD_CHANGE_STATUS.ToString(), GC_CARD_SWORD);
        Messenger.AddListener<int>(CardSystemEvent.CARD_FAST_EQUIP.ToString(), GC_CARD_FAST_EQUIP);
    }


    /// <summary>
    /// Unsubscribes the same nine handlers that Initialize added.
    /// </summary>
    protected override void Dispose()
    {
        base.Dispose();
        Messenger.RemoveListener(CardSystemEvent.SHOW_PREMATERIAL_INFO.ToString(), UpdateItemInfo);
        Messenger.RemoveListener<int>(CardSystemEvent.SHOW_MATERIAL_INFO.ToString(), UpdateCompareItemInfo);
        Messenger.RemoveListener<int>(CardSystemEvent.CARD_MERGE_RESULT.ToString(), GC_CARD_STAR_LEVEL_Callback);
        Messenger.RemoveListener(CardSystemEvent.CARD_BEGINNER_STATUS.ToString(), GC_CARD_BEGINNER);
        Messenger.RemoveListener(CardSystemEvent.CARD_UPDATE_EQUIP.ToString(), GC_CARD_EQUIP);
        Messenger.RemoveListener<int>(CardSystemEvent.CARD_ITEM_COMPOSE.ToString(), CG_CARD_ITEM_COMPOSE);
        Messenger.RemoveListener(CardSystemEvent.CS_GO_BACK_CARD_VIEW.ToString(), message_goBackCardView);
        Messenger.RemoveListener<int>(CardSystemEvent.CARD_CHANGE_STATUS.ToString(), GC_CARD_SWORD);
        Messenger.RemoveListener<int>(CardSystemEvent.CARD_FAST_EQUIP.ToString(), GC_CARD_FAST_EQUIP);
    }

    /// <summary>
    /// A null argument redraws the last shown card, which lets callers refresh without holding the
    /// CardVO; if no card has been shown yet it does nothing.
    /// </summary>
    public void ShowCardProperyPanel(CardVO cardVo)
    {
        if (cardVo != null)
        {
            UpdateCardpre(cardVo);
        }
        else
        {
            if (entityCardVo == null) return;
            UpdateCardpre(entityCardVo);
        }
    }
    #endregion

    #region private
    /// <summary>
    /// Collapses the info and compound panels on hide, so the next time the dialog opens it starts
    /// with both closed.
    /// </summary>
    protected override void Hide()
    {
        base.Hide();
        Reset();
    }

    /// <summary>
    /// Rewinds both tweens and snaps the panels back to the origin before deactivating them, so the
    /// next PlayForward slides from the start position rather than from wherever the last tween
    /// stopped.
    /// </summary>
    private void Reset()
    {
        postiItemInfo.ResetToBeginning();
        tpItemCompound.ResetToBeginning();
        transItemInfo.localPosition = Vector3.zero;
        transformItemCompound.localPosition = Vector3.zero;
        transItemInfo.gameObject.SetActive(false);
        transformItemCompound.gameObject.SetActive(false);
    }
    /// <summary>
    ///关闭 
    /// </summary>
    /// <param name="go"></param>
    private void OnClickCloseButton(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Popup_Window);
        Close();
    }
    /// <summary>
    /// 打开获取途径界面
    /// </summary>
    /// <param name="go"></param>
    private void OnClickOutputGoToBtn(GameObject go)
    {
        // The 'as' cast yields null if the window opened for that id is of another type, and the
        // next call would then throw.
        CardGetWayPanel cardGetWayPanel = WindowStack.Instance.OpenWindow(WindowResId.CardGetWayPanel, this, false) as CardGetWayPanel;
        cardGetWayPanel.ShowGetWayPanel(entityCardVo, false, false);
    }

    /// <summary>
    /// Checks that the level-up function is open, then drops the click if CheckBtnIsClick(0.4f)
    /// returns false, and only then calls LevelupCard.
    /// </summary>
    private void OnClickLevelupButton(GameObject go)
    {
        if (!GlobalData.FunctionOpenVO.GetState(Civil.Data.EFunctions.LevelupCard))
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(GlobalData.FunctionOpenVO.NotOpenTips(Civil.Data.EFunctions.LevelupCard));
            return;
        }
        bool isClick = SingletonMono<GameBehaviourUtils>.Instance.CheckBtnIsClick(0.4f);
        if (!isClick) return;
        LevelupCard();
    }
    /// <summary>
    /// 快速进阶
    /// </summary>
    /// <param name="go"></param>
    private void OnClickFastAdvanceButton(GameObject go)
    {
        bool isClick = SingletonMono<GameBehaviourUtils>.Instance.CheckBtnIsClick(0.4f);
        if (!isClick) return;

        int cityDungeonId = getNeedPassCityDungeonId();
        if (cityDungeonId > 0 && !GlobalData.CitySystemVo.isPassCityDungeon(cityDungeonId))
        {
            string cityName = GlobalData.CitySystemVo.getCityNameByDungeonId(cityDungeonId);
            string tips = string.Format(LS.Str("city_pass"), cityName);
            ApplicationGlobal.tooltip.TooltipErrorMessage(tips);
            return;
        }

        int channeDungeonId = GetNeedPassChannelDungeonId();
        if (channeDungeonId > 0 && !GlobalData.BigSailVO.isPass(channeDungeonId))
        {
            string dungeonName = GlobalData.BigSailVO.getDungeonName(channeDungeonId);
            string tips = string.Format(LS.Str("big_sail_pass"), dungeonName);
            ApplicationGlobal.tooltip.TooltipErrorMessage(tips);
            return;
        }

        int diamond = GetFastAdvanceDiamond();
        string tempKey = "troop_advance_pay_notice1";
        // CanEquipCard returning anything other than -1 selects the second notice text; both texts
        // take the diamond cost as their {0} argument.
        if (Util.Instance.CanEquipCard(entityCardVo) != -1)
        {
            tempKey = "troop_advance_pay_notice2";
        }
        // HP and attack are captured now, before the request, because CardAdvanceSuccessPanel
        // later needs the values from before the advance.
        advanceTotalHp = entityCardVo.SumHp(1);
        advanceTotalAtk = entityCardVo.SumAtk(1);
        string tips1 = string.Format(LS.Str(tempKey), diamond);
        ApplicationGlobal.alert.Alert.ShowTwoButtonWin(tips1,
        () =>
        {
            // The diamond balance is checked only after the player confirms, so declining the
            // dialog never reaches the recharge prompt or the request.
            if (ConsumeUtil.CheckDiamondAndTipRecharge(diamond))
            {
                CardModel.Instance.CG_CARD_FAST_ADVANCE(entityCardVo.CardModelId);
            }
        }, null);
    }
    /// <summary>
    /// 快速装备
    /// </summary>
    /// <param name="go"></param>
    private void OnClickFastEquip(GameObject go)
    {
        bool isClick = SingletonMono<GameBehaviourUtils>.Instance.CheckBtnIsClick(0.4f);
        if (!isClick) return;
        if (isAdvance)//进阶
        {
            if (!GlobalData.FunctionOpenVO.GetState(Civil.Data.EFunctions.AdvanceCard))
            {
                AudioManager.Play(AudioEnum.Audio_Tips_Window);
                ApplicationGlobal.tooltip.TooltipErrorMessage(GlobalData.FunctionOpenVO.NotOpenTips(Civil.Data.EFunctions.AdvanceCard));
                return;
            }
            int playerShowMoney = GlobalData.PlayerVo.gold;
            int advanceConsumeGold = GetAdvanceConsumeGold();
            // GetAdvanceConsumeGold returns 0 when no consume entry exists, so the request is then
            // sent whatever the gold balance; the else-if is the exact complement and offers the
            // gold panel.
            if (playerShowMoney >= advanceConsumeGold)
            {
                // The cost group is hidden at once; GC_CARD_BEGINNER then clears isShowConsuem, so
                // the next SetBtnFastEquipState keeps it hidden once more before re-arming it.
                cardBeginnerConsume.gameObject.SetActive(false);
                advanceTotalHp = entityCardVo.SumHp(1);
                advanceTotalAtk = entityCardVo.SumAtk(1);
                CardModel.Instance.CG_CARD_BEGINNER(entityCardVo.CardModelId);
            }
            else if (playerShowMoney < advanceConsumeGold)
            {
                ApplicationGlobal.alert.Alert.ShowTwoButtonWin(LS.Str("common_not_gold"),
                () => { WindowStack.Instance.OpenWindow(WindowResId.GoldenTouchPanel, null, false); }, LS.Str("queren_16"));
            }
  
        }
        else //装备
        {
            // Sends the fast-equip request only when IsCanEquip finds at least one empty slot
            // whose item is in stock.
            if (!IsCanEquip())
            {
                string tipsMess = LS.Str("card_meiyouzhuangbei");
                ApplicationGlobal.tooltip.TooltipErrorMessage(tipsMess);
                return;
            }
            CardModel.Instance.CG_CARD_FAST_EQUIP(entityCardVo.CardModelId);
        }
    }

    /// <summary>
    /// Clears the breadcrumb before either action, so opening the compound view always starts a
    /// fresh trail from the current item.
    /// </summary>
    private void OnClickCompoundItemInfoButton(GameObject go)
    {
        ClearIconArray();
        if (itemState == -1 || itemState == 0 || itemState == 1)//可以合成装备，目标没有合成
        {
            // Dims the info background and disables its collider, so tapping it does nothing while
            // the compound view is open; UpdateCompoundView restores both.
            itemInfoBg.alpha = 0.1f;
            itemInfoBg.GetComponent<BoxCollider>().enabled = false;
            tranformCompound.gameObject.SetActive(true);
            transformItemCompound.gameObject.SetActive(true);
            postiItemInfo.PlayForward();
            tpItemCompound.PlayForward();
            // Passing the info item itself makes UpdateTopIcon place it in breadcrumb slot 0 and
            // show only the first icon.
            UpdateCompareItemInfo(entityCurrentItemvo.itemModelId);
        }
        else if (itemState == 2)//已拥有
        {
            AudioManager.Play(AudioEnum.Audio_Equipment_Goods);
            // State 2 equips the item; both panels are hidden here without rewinding their tweens,
            // and GC_CARD_EQUIP does the full reset when the server answers.
            CarryItem();
            tranformCompound.gameObject.SetActive(false);
            transformItemCompound.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// The button label is the mode flag: UpdateCompareItemInfo sets it to the
    /// file_cs_TroopPreModule_0 string when a recipe exists, so pressing it then sends a compose
    /// request; any other label just closes the panels.
    /// </summary>
    private void OnClickCompoundButton(GameObject go)
    {
        if (btnCompoundTex.text.Equals(LS.Str("file_cs_TroopPreModule_0")))
        {
            CardModel.Instance.CG_CARD_ITEM_COMPOSE(entityCompoundItemvo.itemModelId);
        }
        else
        {
            Reset();
        }
    }

    private void message_goBackCardView()
    {
        gameObject.SetActive(false);
    }
    #region 升阶
    /// <summary>
    /// 升星滑动条
    /// </summary>
    private void UpdateSoulSilder()
    {
        if (entityCardVo.CardStar < MaxStar)
        {
            CardUpGradeMaterialVO vo = GlobalData.CardUpGradeMaterialDataMng.GetCardUpGradeMaterialVOsById(entityCardVo.FixedData.CardId.ToString())[(int)entityCardVo.CardStar];

            // A RisingStarNum of 0 makes this float division give infinity, or NaN when both are
            // 0, rather than throw; infinity passes the >= 1 test below and NaN fails it.
            progressBarConsume.value = Convert.ToSingle(entityCardVo.CardItemNum) / entityCardVo.RisingStarNum;

            string tempStrColor = entityCardVo.CardItemNum >= entityCardVo.RisingStarNum ? Util.Instance.GetStringColor(entityCardVo.CardItemNum.ToString(), ColorType.Green) : Util.Instance.GetStringColor(entityCardVo.CardItemNum.ToString(), ColorType.Red);
            string text = string.Format("{0}/{1}", tempStrColor, entityCardVo.RisingStarNum);

            consumeSoulPercent.text = text;

            if (progressBarConsume.value >= 1)
            {
                btnLevelUp.SetState(UIButtonColor.State.Normal, true);
                btnLevelUp.GetComponent<BoxCollider>().enabled = true;
                startUpEffectObj.SetActive(true);
                // Rewinding before PlayForward restarts the glow tween each time the bar is full,
                // even if it had already finished.
                tweenLevelUpEffect.ResetToBeginning();
                tweenLevelUpEffect.PlayForward();
            }
            else
            {
                btnLevelUp.SetState(UIButtonColor.State.Disabled, true);
                btnLevelUp.GetComponent<BoxCollider>().enabled = false;
                startUpEffectObj.SetActive(false);
                tweenLevelUpEffect.enabled = false;
            }
        }
        else
        {
            btnLevelUp.SetState(UIButtonColor.State.Disabled, true);
            btnLevelUp.GetComponent<BoxCollider>().enabled = false;
            startUpEffectObj.SetActive(false);
            progressBarConsume.value = 1;
            consumeSoulPercent.text = LS.Str("file_cs_TroopPreModule_1");
        }
    }
    #endregion

    #region  进阶
    /// <summary>
    /// 更新进阶 装备icon List
    /// </summary>
    private void UpdateAdvanceItems()
    {
        List<int> list = GetEquipItemList();
        int length = list.Count;
        if (listAdvanceItem == null)
        {
            listAdvanceItem = new List<CardPreMaterial>();
            GameObject temp = null;
            for (int i = 0; i < length; i++)
            {
                temp = NGUITools.AddChild(gridMaterials.gameObject, prefabMaterial);
                temp.SetActive(true);
                temp.name = i.ToString();
                CardPreMaterial cardComp=temp.AddMissingComponent<CardPreMaterial>();
                listAdvanceItem.Add(cardComp);

            }
            gridMaterials.Reposition();
        }
        if (length > 0)
        {
            for (int i = 0; i < listAdvanceItem.Count; i++)
            {
                listAdvanceItem[i].gameObject.SetActive(true);
                CardPreMaterial itemCom = listAdvanceItem[i];
                // Each slot is given the item model id of the consume entry at the same index
                // together with the card, from which the slot works out its own state.
                itemCom.UpdateInfo(GlobalData.ConsumeDataMng.GetConsumeItemById(list[i]).item_model_id, entityCardVo);
            }
        }
        else
        {
            for (int i = 0; i < listAdvanceItem.Count; i++)
            {
                listAdvanceItem[i].gameObject.SetActive(false);
            }
        }
        SetBtnFastAdvanceState();
        SetBtnFastEquipState();
    }

    /// <summary>
    /// 根据武将品质修改 进阶按钮的状态
    /// </summary>
    private void SetBtnFastAdvanceState()
    {
        btnAdvance.gameObject.SetActive(false);

        string temp = GlobalData.CommonValue.GetValue(501);
        if (temp == null)
            return;
        // Needs at least two comma-separated integers; fewer parts throw IndexOutOfRangeException
        // and non-numeric parts throw FormatException.
        string[] strs = temp.Split(',');
        int q = int.Parse(strs[0]);
        int g = int.Parse(strs[1]);
        if (entityCardVo.IsEquipFull() && entityCardVo.CardQuality < q)
        {
            btnAdvance.gameObject.SetActive(false);
            return;
        }
        if (entityCardVo.CardQuality == q && entityCardVo.CardGrade == g)
        {
            btnAdvance.gameObject.SetActive(false);
            return;
        }
        if (IsFastAdvance())
        {
            btnAdvance.gameObject.SetActive(true);
        }
        else
        {
            btnAdvance.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 设置 快速装备 按钮 的状态
    /// </summary>
    private void SetBtnFastEquipState()
    {
        string temp = GlobalData.CommonValue.GetValue(501);
        if (temp == null)
            return;
        string[] strs = temp.Split(',');
        int q = int.Parse(strs[0]);
        int g = int.Parse(strs[1]);
        cardBeginnerConsume.SetActive(false);
        if (entityCardVo.IsEquipFull() && entityCardVo.CardQuality < q)
        {
            lblFastEquip.text = LS.Str("troop_advance");
            // isShowConsuem is false only on the first refresh after GC_CARD_BEGINNER, so the cost
            // group stays hidden that once and is re-armed for later refreshes.
            if (isShowConsuem) cardBeginnerConsume.gameObject.SetActive(true);
            else
            {
                cardBeginnerConsume.gameObject.SetActive(false);
                isShowConsuem = true;
            }
            int money = GlobalData.PlayerVo.gold;
            int temps = GetAdvanceConsumeGold();
            // Colors the cost red when the player's gold is below it, matching the check
            // OnClickFastEquip makes before sending the request.
            if (money < temps)
            {
                lblBeginnnerConsumeNum.text = Util.Instance.GetStringColor(temps.ToString(), ColorType.Red);
            }
            else
            {
                lblBeginnnerConsumeNum.text = Util.Instance.GetStringColor(temps.ToString(), ColorType.White);
            }
            btnFastEquip.GetComponent<BoxCollider>().enabled = true;
            btnFastEquip.SetState(UIButtonColor.State.Normal, true);
            isAdvance = true;
            return;
        }
        else if (entityCardVo.IsEquipFull() && entityCardVo.CardQuality == q && entityCardVo.CardGrade == g)//进阶已到顶级，无法再进阶
        {
            lblFastEquip.text = LS.Str("troop_advance");
            btnFastEquip.SetState(UIButtonColor.State.Disabled, true);
            btnFastEquip.GetComponent<BoxCollider>().enabled = false;
            isAdvance = false;
            return;
        }
        else if (IsFastEquip())//可以快速装备
        {
            lblFastEquip.text = LS.Str("card_yijianzhuangbei");
            btnFastEquip.GetComponent<BoxCollider>().enabled = true;
            btnFastEquip.SetState(UIButtonColor.State.Normal, true);
            isAdvance = false;
            return;
        }
        else
        {
            isAdvance = false;
            lblFastEquip.text = LS.Str("troop_advance");

            btnFastEquip.SetState(UIButtonColor.State.Disabled, true);
            btnFastEquip.GetComponent<BoxCollider>().enabled = false;
        }
    }

    /// <summary>
    /// 是否有道具可以 装备
    /// </summary>
    /// <returns>The is equipment.</returns>
    private bool IsCanEquip()
    {
        List<int> list = GetEquipItemList();
        for (int i = 0, length = list.Count; i < length; i++)
        {
            int id = list[i];
            int uniqueId = GlobalData.ConsumeDataMng.GetConsumeItemById(id).item_model_id;
            ItemVo itemVo = GlobalData.ItemDataMng.GetItemData(uniqueId);
            bool isContains = entityCardVo.ItemIsTake(itemVo.itemModelId, i);

            //未装备
            if (isContains == false)
            {
                int number = GlobalData.ItemDataMng.GetItemNumByModelId(itemVo.itemModelId);
                //道具大于0
                if (number > 0)
                {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// 是否开启一键装备功能
    /// </summary>
    /// <returns></returns>
    private bool IsFastEquip()
    {
        if (entityCardVo == null)
            return false;

        object fastEquipData = DATA.GetItemInFileById("card_fase_equip", 1);

        if (fastEquipData == null)
            return false;

        Card_fase_equipData card_Fase_ = (Card_fase_equipData)fastEquipData;

        int currentPlayerLevel = GlobalData.PlayerVo.Level;
        int currentPlayerVipLevel = GlobalData.VipMng.CurrentVipLevel;

        if (currentPlayerLevel >= card_Fase_.level && currentPlayerVipLevel >= card_Fase_.vipLevel)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// 点击快速进阶按钮，判断是否开启
    /// </summary>
    /// <returns></returns>
    private bool IsFastAdvance()
    {
        if (entityCardVo == null)
            return false;

        object advanceModel = GlobalData.CardStarQualityMng.GetAdvanceModel((int)entityCardVo.CardQuality, entityCardVo.CardGrade);
        if (advanceModel == null)
            return false;

        Card_fast_adv_limitData card_fast_adv_limit_ = (Card_fast_adv_limitData)advanceModel;
        int currentPlayerVipLevel = GlobalData.VipMng.CurrentVipLevel;
        if (currentPlayerVipLevel < card_fast_adv_limit_.vipLevel)
        {
            return false;

        }

        return true;
    }

    /// <summary>
    /// 需要通过副本Id
    /// </summary>
    /// <returns>The need pass item identifier.</returns>
    private int getNeedPassCityDungeonId()
    {
        object advanceModel = GlobalData.CardStarQualityMng.GetAdvanceModel((int)entityCardVo.CardQuality, entityCardVo.CardGrade);
        if (advanceModel == null)
            return 0 ;

        Card_fast_adv_limitData card_fast_adv_limit_ = (Card_fast_adv_limitData)advanceModel;
        return card_fast_adv_limit_.cityDungeonId;
    }

    /// <summary>
    /// 新手副本
    /// </summary>
    /// <returns></returns>
    private int GetNeedPassChannelDungeonId()
    {
        object advanceModel = GlobalData.CardStarQualityMng.GetAdvanceModel((int)entityCardVo.CardQuality, entityCardVo.CardGrade);
        if (advanceModel == null)
            return 0 ;

        Card_fast_adv_limitData card_fast_adv_limit_ = (Card_fast_adv_limitData)advanceModel;
        return card_fast_adv_limit_.channeDungeonlId;
    }

    /// <summary>
    /// 进阶需要消耗物品id 列表
    /// </summary>
    /// <returns>The equip item list.</returns>
    private List<int> GetEquipItemList()
    {
        ConsumeStruct cs = GetCardBeginnnerConsume();
        return cs.consume_items;
    }

    /// <summary>
    /// 新手自选包消耗
    /// </summary>
    /// <returns>The card beginnner consume list.</returns>
    private ConsumeStruct GetCardBeginnnerConsume()
    {
        int consumeId = GlobalData.CardBeginnerMng.GetConsumeIdByIdQuality(entityCardVo.FixedData.CardId, entityCardVo.CardQuality, entityCardVo.CardGrade);
        ConsumeStruct cs = GlobalData.ConsumeDataMng.GetConsumeById(consumeId);
        if (cs == null)
        {
            return null;
        }
        return cs;
    }

    /// <summary>
    /// 进阶需要花费的金币
    /// </summary>
    /// <returns>The advance consume gold.</returns>
    private int GetAdvanceConsumeGold()
    {
        ConsumeStruct advaceConsume = GetCardBeginnnerConsume();
        if (advaceConsume == null)
            return 0 ;
        return advaceConsume.consume_gold;
    }

    /// <summary>
    /// 进阶需要武将的总钻石
    /// </summary>
    /// <returns>The fast advance diamond.</returns>
    private int GetFastAdvanceDiamond()
    {
        List<int> list = GetEquipItemList();
        int length = list.Count;
        int diamond = 0;

        for (int i = 0; i < length; i++)
        {
            int id = list[i];
            ConsumeItemStruct cs = GlobalData.ConsumeDataMng.GetConsumeItemById(id);
            if (cs == null)
            {
                return 0 ;
            }
            int itemId = entityCardVo.EquipList[i];
            if (itemId <= 0)
            {
                int itemModelId = cs.item_model_id;

                object priceData = DATA.GetItemInFileById("card_fast_adv_price", itemModelId);
                if (priceData == null)
                {
                    return 0 ;
                }
                Card_fast_adv_priceData card_Fase_ = (Card_fast_adv_priceData)priceData;
                diamond += card_Fase_.diamond * cs.number;
            }
        }

        return diamond;
    }
    #endregion

    #region 道具信息
    /// <summary>
    /// 更新信息界面
    /// </summary>
    /// <param name="itemModuleId"></param>
    /// <param name="mState"></param>
    /// <param name="mPos"></param>
    private void UpdateItemInfo(object itemModuleId, object mState, object mPos)
    {
        transItemInfo.gameObject.SetActive(true);
        itemInfoBg.alpha = 0.6f;
        itemInfoBg.GetComponent<BoxCollider>().enabled = true;
        itemState = (int)mState;
        equipPositon = (int)mPos;
        ItemVo itemVo = GlobalData.ItemDataMng.GetItemData((int)itemModuleId);
        entityCurrentItemvo = itemVo;
        entityCompoundItemvo = entityCurrentItemvo;
        materialInfoIcon.spriteName = entityCurrentItemvo.icon.ToString();

        SpriteProxy.SetSpriteProxy(materialInfoIcon, itemVo.atlasType);
        materialInfoQuality.spriteName = Util.Instance.GetItemFrameSpriteNameByQualityV6((byte)entityCurrentItemvo.quality);
        materialInfoName.text = entityCurrentItemvo.name;

        // The owned count is always drawn in red here; CG_CARD_ITEM_COMPOSE rewrites this label
        // without color after a compose.
        materialInfoOwn.text = string.Format(LS.Str("file_cs_TroopPreModule_2"),
            Util.Instance.GetStringColor(GlobalData.ItemDataMng.GetItemNumByModelId(entityCurrentItemvo.itemModelId).ToString(), ColorType.Red));


        materialInfoDesc.text = entityCurrentItemvo.info;


        materialInfoArr.text = Util.Instance.GetStringColor(GlobalData.ItemDataMng.GetItemEquitById(entityCurrentItemvo.itemModelId).GetStrDate(null),
                                ColorType.Green);

        // States 0 and 1 share a label, and none is set for any other value, so an unexpected
        // state keeps the previous text.
        if (itemState == -1)
            btnMaterialInfoCompoundTex.text = LS.Str("file_cs_TroopPreModule_3");

        else if (itemState == 0)
            btnMaterialInfoCompoundTex.text = LS.Str("file_cs_TroopPreModule_4");

        else if (itemState == 1)
            btnMaterialInfoCompoundTex.text = LS.Str("file_cs_TroopPreModule_4");
        else if (itemState == 2)
            btnMaterialInfoCompoundTex.text = LS.Str("file_cs_TroopPreModule_6");
    }

    /// <summary>
    /// 更新合成物品信息
    /// </summary>
    /// <param name="itemModuleId"></param>
    private void UpdateCompareItemInfo(int itemModuleId)
    {
        var bgSprite = transformItemCompound.Find("Sprite_Frame2").GetComponent<UISprite>();
        compoundName.gameObject.SetActive(true);

        ItemVo itemVo = GlobalData.ItemDataMng.GetItemData(itemModuleId);
        entityCompoundItemvo = itemVo;
        compoundName.text = Util.Instance.GetColorByQuality(entityCompoundItemvo.name, (byte)itemVo.quality);
        targetMaterialIcon.spriteName = entityCompoundItemvo.icon.ToString();

        SpriteProxy.SetSpriteProxy(targetMaterialIcon, itemVo.atlasType);
        targetMaterialQuality.spriteName = Util.Instance.GetItemFrameSpriteNameByQualityV6((byte)entityCompoundItemvo.quality);
        UpdateTopIcon(entityCompoundItemvo.itemModelId);
        int compposeId = GlobalData.CardItemComposeMng.GetCardItemComposeData(entityCompoundItemvo.itemModelId);
        bool isCompose = !(compposeId == -1);
        if (isCompose)//可合成
        {
            ConsumeStruct consume = GlobalData.ConsumeDataMng.GetConsumeById(compposeId);
            List<int> listModelId = consume.consume_items;
            int targetLen = griTtargetCompoundMaterial.transform.childCount;
            int len = listModelId.Count;
            tranformCompound.gameObject.SetActive(true);
            bgSprite.gameObject.SetActive(true);
            transMaterialCustoms.gameObject.SetActive(false);
            // Destroy removes the extra children only at the end of the frame, so they still count
            // in childCount now; only indexes below len are read below, so they do not affect the
            // fill.
            if (targetLen > len)
            {
                for (int i = len, length = targetLen; i < length; i++)
                {
                    GameObject.Destroy(griTtargetCompoundMaterial.transform.GetChild(i).gameObject);
                }
            }
            else
            {
                for (int i = targetLen, length = len; i < length; i++)
                {
                    GameObject temp = NGUITools.AddChild(griTtargetCompoundMaterial.gameObject, targetCompoundMaterialObj);
                    temp.SetActive(true);
                }
            }
            for (int i = 0; i < len; i++)
            {
                ConsumeItemStruct csItem = GlobalData.ConsumeDataMng.GetConsumeItemById(listModelId[i]);
                Transform materialItem = griTtargetCompoundMaterial.transform.GetChild(i);
                materialItem.name = i.ToString();
                CompoundMaterialItem mComp = materialItem.GetComponent<CompoundMaterialItem>();
                // Each ingredient row needs a CompoundMaterialItem component on the template, or
                // GetComponent returns null and UpdateInfo throws.
                mComp.UpdateInfo(csItem.item_model_id, csItem.number);
            }
            targetCompoundMaterialConsumeTex.text = LS.Str("file_cs_TroopPreModule_7") + consume.consume_gold;
            // Repos is called by name after 0.03 s, so the grid is repositioned once the destroyed
            // children are gone; renaming Repos breaks this string lookup without a compile error.
            Invoke("Repos", 0.03f);
            btnCompoundTex.text = LS.Str("file_cs_TroopPreModule_0");

        }
        else
        {
            tranformCompound.gameObject.SetActive(false);
            bgSprite.gameObject.SetActive(true);
            transMaterialCustoms.gameObject.SetActive(true);
            btnCompoundTex.text = LS.Str("file_cs_TroopPreModule_9");
            // The coroutine may span several frames, so the routes list can fill in after this
            // method returns.
            StartCoroutine(UpdateOutput(itemVo.itemModelId));//更新产出途径
        }
    }

    /// <summary>
    /// Breadcrumb of up to five item model ids, with 0 meaning empty; slot 0 is the info panel
    /// item, and later slots are the ingredients the player stepped into.
    /// </summary>
    int[] arrItemModules = new int[5];
    /// <summary>
    /// 更新要合成的icon
    /// </summary>
    /// <param name="itemMoudleId"></param>
    private void UpdateTopIcon(int itemMoudleId)
    {

        int pos = 0;
        for (int i = 0, length = arrItemModules.Length; i < length; i++)
        {
            if (itemMoudleId.Equals(entityCurrentItemvo.itemModelId))
            {
                arrItemModules[i] = 0;
                if (i == 0)
                {
                    arrItemModules[i] = itemMoudleId;
                }
                continue;//第一个为当前对比的
            }
            if (arrItemModules[i].Equals(0))
            {
                arrItemModules[i] = itemMoudleId;
                pos = i;
                break;
            }
            else if (arrItemModules[i].Equals(itemMoudleId))
            {
                pos = i;
                break;
            }
        }
        for (int i = (pos + 1), length = arrItemModules.Length; i < length; i++)
        {
            arrItemModules[i] = 0;
        }
        // Icons 0 to pos are shown and the rest hidden; only icon pos gets its Frame1 highlight,
        // quality frame and atlas, while earlier icons keep what they had when they were drawn.
        if (pos == 0)
        {
            // The icon's sprite name is set to the item model id, which OnClickCompoundIcon parses
            // back, so the icon atlas must name its sprites by model id.
            compoundIcon0.spriteName = arrItemModules[pos].ToString();
            compoundIcon0.gameObject.SetActive(true);
            NGUITools.SetActive(
                compoundIcon0.transform.Find("Sprite_Compound_Icon0_Frame1").gameObject, true);
            compoundQuality0.spriteName = Util.Instance.GetArmFrameSpriteNameByQualityType((byte)entityCompoundItemvo.quality, entityCompoundItemvo.type);
            SpriteProxy.SetSpriteProxy(compoundIcon0, entityCompoundItemvo.atlasType);
            compoundIcon1.gameObject.SetActive(false);
            compoundIcon2.gameObject.SetActive(false);
            compoundIcon3.gameObject.SetActive(false);
            compoundIcon4.gameObject.SetActive(false);

        }
        else if (pos == 1)
        {
            compoundIcon1.spriteName = arrItemModules[pos].ToString();
            compoundIcon0.gameObject.SetActive(true);
            compoundIcon1.gameObject.SetActive(true);
            NGUITools.SetActive(
                compoundIcon0.transform.Find("Sprite_Compound_Icon0_Frame1").gameObject, false);
            NGUITools.SetActive(
                compoundIcon1.transform.Find("Sprite_Compound_Icon1_Frame1").gameObject, true);
            compoundQuality1.spriteName = Util.Instance.GetArmFrameSpriteNameByQualityType((byte)entityCompoundItemvo.quality, entityCompoundItemvo.type);
            SpriteProxy.SetSpriteProxy(compoundIcon1, entityCompoundItemvo.atlasType);
            compoundIcon2.gameObject.SetActive(false);
            compoundIcon3.gameObject.SetActive(false);
            compoundIcon4.gameObject.SetActive(false);
        }
        else if (pos == 2)
        {
            compoundIcon2.spriteName = arrItemModules[pos].ToString();
            compoundIcon0.gameObject.SetActive(true);
            compoundIcon1.gameObject.SetActive(true);
            compoundIcon2.gameObject.SetActive(true);
            NGUITools.SetActive(
                compoundIcon0.transform.Find("Sprite_Compound_Icon0_Frame1").gameObject, false);
            NGUITools.SetActive(
                compoundIcon1.transform.Find("Sprite_Compound_Icon1_Frame1").gameObject, false);
            NGUITools.SetActive(
                compoundIcon2.transform.Find("Sprite_Compound_Icon2_Frame1").gameObject, true);
            compoundQuality2.spriteName = Util.Instance.GetArmFrameSpriteNameByQualityType((byte)entityCompoundItemvo.quality, entityCompoundItemvo.type);
            SpriteProxy.SetSpriteProxy(compoundIcon2, entityCompoundItemvo.atlasType);
            compoundIcon3.gameObject.SetActive(false);
            compoundIcon4.gameObject.SetActive(false);
        }
        else if (pos == 3)
        {
            compoundIcon3.spriteName = arrItemModules[pos].ToString();
            compoundIcon0.gameObject.SetActive(true);
            compoundIcon1.gameObject.SetActive(true);
            compoundIcon2.gameObject.SetActive(true);
            compoundIcon3.gameObject.SetActive(true);
            NGUITools.SetActive(
                compoundIcon0.transform.Find("Sprite_Compound_Icon0_Frame1").gameObject, false);
            NGUITools.SetActive(
                compoundIcon1.transform.Find("Sprite_Compound_Icon1_Frame1").gameObject, false);
            NGUITools.SetActive(
                compoundIcon2.transform.Find("Sprite_Compound_Icon2_Frame1").gameObject, false);
            NGUITools.SetActive(
                compoundIcon3.transform.Find("Sprite_Compound_Icon3_Frame1").gameObject, true);
            compoundQuality3.spriteName = Util.Instance.GetArmFrameSpriteNameByQualityType((byte)entityCompoundItemvo.quality, entityCompoundItemvo.type);
            SpriteProxy.SetSpriteProxy(compoundIcon3, entityCompoundItemvo.atlasType);
            compoundIcon4.gameObject.SetActive(false);
        }
        else if (pos == 4)
        {
            compoundIcon4.spriteName = arrItemModules[pos].ToString();
            compoundIcon0.gameObject.SetActive(true);
            compoundIcon1.gameObject.SetActive(true);
            compoundIcon2.gameObject.SetActive(true);
            compoundIcon3.gameObject.SetActive(true);
            compoundIcon4.gameObject.SetActive(true);
            NGUITools.SetActive(
                compoundIcon0.transform.Find("Sprite_Compound_Icon0_Frame1").gameObject, false);
            NGUITools.SetActive(
                compoundIcon1.transform.Find("Sprite_Compound_Icon1_Frame1").gameObject, false);
            NGUITools.SetActive(
                compoundIcon2.transform.Find("Sprite_Compound_Icon2_Frame1").gameObject, false);
            NGUITools.SetActive(
                compoundIcon3.transform.Find("Sprite_Compound_Icon3_Frame1").gameObject, false);
            NGUITools.SetActive(
                compoundIcon4.transform.Find("Sprite_Compound_Icon4_Frame1").gameObject, true);
            compoundQuality4.spriteName = Util.Instance.GetArmFrameSpriteNameByQualityType((byte)entityCompoundItemvo.quality, entityCompoundItemvo.type);
            SpriteProxy.SetSpriteProxy(compoundIcon4, entityCompoundItemvo.atlasType);
        }

    }
    #endregion

    #region 方法
    /// <summary>
    /// 物品信息点击空白处回到主界面
    /// </summary>
    /// <param name="go"></param>
    private void OnClickMaterialInfoBG(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Close_Button_Click);
        postiItemInfo.ResetToBeginning();
        tpItemCompound.ResetToBeginning();
        transItemInfo.transform.localPosition = Vector3.zero;
        transformItemCompound.transform.localPosition = Vector3.zero;
        transItemInfo.gameObject.SetActive(false);
        transformItemCompound.gameObject.SetActive(false);
    }

    /// <summary>
    /// 合成物品信息点击空白处回到主界面
    /// </summary>
    /// <param name="go"></param>
    private void OnClickCompoundBG(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Close_Button_Click);
        postiItemInfo.ResetToBeginning();
        tpItemCompound.ResetToBeginning();
        transItemInfo.transform.localPosition = Vector3.zero;
        transformItemCompound.transform.localPosition = Vector3.zero;
        transItemInfo.gameObject.SetActive(false);
        transformItemCompound.gameObject.SetActive(false);
    }

    /// <summary>
    /// 点击icon的显示合成物品
    /// </summary>
    /// <param name="go"></param>
    private void OnClickCompoundIcon(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Tips_Window);
        int itemModuleId = int.Parse(go.GetComponent<UISprite>().spriteName);
        UpdateCompareItemInfo(itemModuleId);
    }



    /// <summary>
    /// The star cap test uses MaxStar + 1, while UpdateSoulSilder disables the button from MaxStar
    /// up; the request is sent only when the bar is full, after attack, HP and score are captured
    /// for CardUpStartPanel.
    /// </summary>
    private void LevelupCard()
    {
        if (entityCardVo.CardStar >= MaxStar + 1)
        {
            AudioManager.Play(AudioEnum.Audio_Warn_Tips);
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_TroopPreModule_1"));
            return;
        }
        if (progressBarConsume.value >= 1)
        {
            AudioManager.Play(AudioEnum.Audio_Upgrade_Card);
            upStartAtk = entityCardVo.SumAtk(1);
            upStartHp = entityCardVo.SumHp(1);
            upStartScore = entityCardVo.CardSword;
            CardModel.Instance.CG_CARD_STAR_LEVEL(entityCardVo.CardModelId);
        }
    }

    /// <summary>
    /// A model id of 0 or an unknown card is ignored. entityCardVo is replaced before
    /// CardUpStartPanel opens, so the panel gets the new card while the upStart fields still hold
    /// the earlier values.
    /// </summary>
    private void GC_CARD_STAR_LEVEL_Callback(int cardModelId)
    {
        if (cardModelId == 0) return;
        CardVO mCardVo = GlobalData.PlayerVo.GetCardVoByModelId(cardModelId);
        if (mCardVo == null) return;
        entityCardVo = mCardVo;
        CardUpStartPanel cardUpStartPanel = WindowStack.Instance.OpenWindow(WindowResId.CardUpStartPanel, this, false) as CardUpStartPanel;
        cardUpStartPanel.SetCardUpStart(entityCardVo, upStartAtk, upStartHp, upStartScore);

        troopPropertyManager.PlayTween(entityCardVo);
        cardPrefabInfoManager.UpdateInfo(entityCardVo, 1, 1);

        // Grade 0 shows only the quality name; grade 2, for example, appends "+2" colored by the
        // card's quality.
        if (entityCardVo.CardGrade == 0)
        {
            cardQualityTex.text = Util.Instance.GetCardQualityByQuality(entityCardVo.CardQuality);
        }
        else
        {
            cardQualityTex.text = Util.Instance.GetCardQualityByQuality(entityCardVo.CardQuality) + Util.Instance.GetColorByQuality("+" + entityCardVo.CardGrade, entityCardVo.CardQuality);
        }
        troopTypeTex.text = Util.Instance.GetTroopTypeByType(entityCardVo.FixedData.TroopType);
        UpdateSoulSilder();
    }

    /// <summary>
    /// Cleared by GC_CARD_BEGINNER and set back by the next SetBtnFastEquipState, so it suppresses
    /// the gold-cost group for exactly one refresh.
    /// </summary>
    private bool isShowConsuem = true;

    /// <summary>
    /// A model id of -1 is ignored; the success panel and redraw are deferred to
    /// CloseBeginnerEffect, which runs after the effect delay.
    /// </summary>
    private void GC_CARD_BEGINNER(object cardModelId, object quality)
    {
        if ((int)cardModelId == -1) return;
        AudioManager.Play(AudioEnum.Audio_Upgrade_Person);
        isShowConsuem = false;
        EffectCallback();
        SetBtnFastAdvanceState();
        SetBtnFastEquipState();
    }

    /// <summary>
    /// Activates EffectCollider and starts one effect run. On first use the object is created
    /// active, so the second test is skipped and only one coroutine starts. If the effect is still
    /// active from a previous run, no new coroutine starts.
    /// </summary>
    private void EffectCallback()
    {
        var goCollider = transAdvancEeffectParent.Find("EffectCollider").gameObject;
        goCollider.SetActive(true);
        if (advanceEffectObj == null)
        {
            advanceEffectObj = ResourceLoader.Instantiate("Effects/YT_pre/Effect_UIKkpjinjie", transAdvancEeffectParent.gameObject);
            advanceEffectObj.transform.localPosition = new Vector3(40, -8, 0);
            StartCoroutine(CloseBeginnerEffect());
        }
        if (!NGUITools.GetActive(advanceEffectObj))
        {
            advanceEffectObj.SetActive(true);
            StartCoroutine(CloseBeginnerEffect());
        }
    }

    /// <summary>
    /// Seconds the advance effect stays up before CloseBeginnerEffect redraws the card and opens
    /// the success panel.
    /// </summary>
    private float advanceDelay = 2.4f;
    /// <summary>
    /// After the delay it hides the effect, clears the card's equip list and redraws. It then opens
    /// the success panel with the values captured before the request, and floats the positive
    /// differences between SumAtk(0) and SumAtk(1), and between SumHp(0) and SumHp(1), as text.
    /// </summary>
    private IEnumerator CloseBeginnerEffect()
    {
        yield return new WaitForSeconds(advanceDelay);
        AudioManager.Play(AudioEnum.Audio_Tips_Window);
        advanceEffectObj.gameObject.SetActive(false);

        var tmpGo = transAdvancEeffectParent.Find("EffectCollider").gameObject;
        tmpGo.SetActive(false);
        entityCardVo.ClearEquipList();
        UpdateCardpre(entityCardVo);

        CardAdvanceSuccessPanel cardAdvanceSuccessPanel = WindowStack.Instance.OpenWindow(WindowResId.CardAdvanceSuccessPanel, this, false) as CardAdvanceSuccessPanel ;
        cardAdvanceSuccessPanel.SetCardAdvanceData(entityCardVo, advanceTotalHp, advanceTotalAtk);
        int tempAddAtk = entityCardVo.SumAtk(0) - entityCardVo.SumAtk(1);
        int tempAddHp = entityCardVo.SumHp(0) - entityCardVo.SumHp(1);
        List<string> list = new List<string>();
        if (tempAddAtk > 0)
        {
            string tempStr = LS.Str("file_cs_TroopPreModule_12") + tempAddAtk;
            list.Add(tempStr);
        }
        if (tempAddHp > 0)
        {
            string tempStr = LS.Str("file_cs_TroopPreModule_13") + tempAddHp;
            list.Add(tempStr);
        }
        if (list.Count > 0)
            StartCoroutine(AddValueEffectList(list));
    }

    /// <summary>
    /// Equips the info panel item into the slot recorded by UpdateItemInfo; the result comes back
    /// through GC_CARD_EQUIP.
    /// </summary>
    private void CarryItem()
    {
        CardModel.Instance.CG_CARD_EQUIP(entityCardVo.CardModelId, entityCurrentItemvo.itemModelId, (byte)equipPositon);
    }

    /// <summary>
    /// A model id of 0 is ignored. The panels are collapsed and the button states refreshed with
    /// the old card, but UpdateAdvanceItems below calls both setters again after entityCardVo is
    /// replaced, so the final state matches the new card.
    /// </summary>
    private void GC_CARD_EQUIP(object cardModelId, object itemModuleId)
    {
        if ((int)cardModelId == 0) return;
        postiItemInfo.ResetToBeginning();
        tpItemCompound.ResetToBeginning();
        transItemInfo.transform.localPosition = Vector3.zero;
        transformItemCompound.transform.localPosition = Vector3.zero;
        transItemInfo.gameObject.SetActive(false);
        transformItemCompound.gameObject.SetActive(false);
        SetBtnFastAdvanceState();
        SetBtnFastEquipState();
        CardVO mCardVo = GlobalData.PlayerVo.GetCardVoByModelId((int)cardModelId);
        if (mCardVo == null) return;
        entityCardVo = mCardVo;
        troopPropertyManager.PlayTween(entityCardVo);
        cardPrefabInfoManager.UpdateInfo(entityCardVo, 1, 1);
        UpdateAdvanceItems();
        // Tells other listeners which item went into which slot, using the slot stored when the
        // info panel opened.
        Messenger.Broadcast(CardSystemEvent.CS_UPDATE_CARD_PRE_EQUIPLIST.ToString(), itemModuleId, equipPositon);
        // The item's stat text for this card is split into lines, and each line floats up 0.2 s
        // after the previous one.
        string equip = GlobalData.ItemDataMng.GetItemEquitById(entityCurrentItemvo.itemModelId).GetStrDate(entityCardVo);
        string[] arr = equip.Split('\n');
        List<string> list = arr.ToList<string>();
        if (list.Count > 0)
            StartCoroutine(AddValueEffectList(list));
    }

    /// <summary>
    /// Ignores model id 0; otherwise refreshes the card, the stats tween and the advance slots the
    /// same way as GC_CARD_EQUIP, without collapsing the panels or floating text.
    /// </summary>
    private void GC_CARD_FAST_EQUIP(int cardModelId)
    {
        if (cardModelId == 0)
            return;
        SetBtnFastAdvanceState();
        SetBtnFastEquipState();
        CardVO mCardVo = GlobalData.PlayerVo.GetCardVoByModelId(cardModelId);
        if (mCardVo == null) return;
        entityCardVo = mCardVo;
        troopPropertyManager.PlayTween(entityCardVo);
        cardPrefabInfoManager.UpdateInfo(entityCardVo, 1, 1);
        UpdateAdvanceItems();
    }

    /// <summary>
    /// Ignores model id 0 or an unknown card; otherwise swaps in the new CardVO but refreshes only
    /// the score display.
    /// </summary>
    private void GC_CARD_SWORD(int cardModelId)
    {
        if (cardModelId == 0)
            return;
        var mCardVo = GlobalData.PlayerVo.GetCardVoByModelId(cardModelId);
        if (mCardVo == null) return;
        entityCardVo = mCardVo;
        troopPropertyManager.CardScore(entityCardVo);
    }

    /// <summary>
    /// Ignores item id 0. If the composed item is the one in the info panel, its owned count is
    /// rewritten and itemState forced to 2, so the button takes the file_cs_TroopPreModule_6 label
    /// and the next press equips it. The compound view then steps back, the effect plays and the
    /// slots refresh.
    /// </summary>
    private void CG_CARD_ITEM_COMPOSE(int itemModuleId)
    {
        if (itemModuleId.Equals(0))
            return;
        if (entityCurrentItemvo != null && entityCurrentItemvo.itemModelId.Equals(itemModuleId))
        {
            materialInfoOwn.text = string.Format(LS.Str("file_cs_TroopPreModule_18"), GlobalData.ItemDataMng.GetItemNumByModelId(entityCurrentItemvo.itemModelId));
            itemState = 2;

            if (itemState == -1)
                btnMaterialInfoCompoundTex.text = LS.Str("file_cs_TroopPreModule_3");

            else if (itemState == 0)
                btnMaterialInfoCompoundTex.text = LS.Str("file_cs_TroopPreModule_4");

            else if (itemState == 1)
                btnMaterialInfoCompoundTex.text = LS.Str("file_cs_TroopPreModule_4");
            else if (itemState == 2)
                btnMaterialInfoCompoundTex.text = LS.Str("file_cs_TroopPreModule_6");
        }

        UpdateCompoundView(itemModuleId);
        CompoundEffect();
        UpdateAdvanceItems();
        Messenger.Broadcast(CardSystemEvent.CS_UPDATE_CARD_PRE_EQUIPLIST.ToString(), itemModuleId, equipPositon);
    }

    /// <summary>
    /// Finds the compound item in the breadcrumb. Not found redraws it; slot 0 closes the compound
    /// panel and reverses the info panel; any other slot shows the previous entry. Example: trail
    /// [A,B,C] after composing C shows B.
    /// </summary>
    private void UpdateCompoundView(int modelId)
    {
        int pos = GetCompoundItemIndex(entityCompoundItemvo.itemModelId);
        if (pos == -1) UpdateCompareItemInfo(entityCompoundItemvo.itemModelId);
        else if (pos == 0)
        {
            //Hide
            transformItemCompound.gameObject.SetActive(false);
            // Reverses what OnClickCompoundItemInfoButton did to the background, so tapping it
            // closes the info panel again.
            itemInfoBg.GetComponent<BoxCollider>().enabled = true;
            itemInfoBg.alpha = 0.6f;
            postiItemInfo.PlayReverse();
        }
        else UpdateCompareItemInfo(arrItemModules[pos - 1]);
    }

    /// <summary>
    /// Returns the first slot holding the id, or -1 when it is not in the breadcrumb.
    /// </summary>
    private int GetCompoundItemIndex(int modelid)
    {
        for (int i = 0, length = arrItemModules.Length; i < length; i++)
        {
            if (arrItemModules[i].Equals(modelid))
            {
                return i;
            }
        }
        return -1;
    }

    /// <summary>
    /// Seconds the compose effect stays visible; CompoundEffect uses the same create-once,
    /// restart-only-if-inactive pattern as EffectCallback.
    /// </summary>
    private float compoundDelay = 0.8f;
    private void CompoundEffect()
    {
        if (compoundEffectObj == null)
        {
            compoundEffectObj = ResourceLoader.Instantiate("Effects/YT_pre/Effect_UIKzbhc", transCompoundEffect.gameObject);
            StartCoroutine(CloseCompoundEffect());
        }
        if (!NGUITools.GetActive(compoundEffectObj.gameObject))
        {
            compoundEffectObj.SetActive(true);
            StartCoroutine(CloseCompoundEffect());
        }
    }
    private IEnumerator CloseCompoundEffect()
    {
        yield return new WaitForSeconds(compoundDelay);
        compoundEffectObj.SetActive(false);
    }



    //刷新合成材料grid
    private void Repos()
    {
        griTtargetCompoundMaterial.Reposition();
    }

    /// <summary>
    /// Zeroes all five slots; UpdateTopIcon treats 0 as an empty slot.
    /// </summary>
    private void ClearIconArray()
    {
        for (int i = 0, length = arrItemModules.Length; i < length; i++)
        {
            arrItemModules[i] = 0;
        }
    }

    /// <summary>
    /// 按顺序从小到大的方式播放属性提升动画
    /// </summary>
    /// <returns>The value effect list.</returns>
    /// <param name="list">List.</param>
    private IEnumerator AddValueEffectList(List<string> list)
    {
        for (int i = 0, n = list.Count; i < n; i++)
        {
            AddValueEffect(list[i], 0);
            yield return new WaitForSeconds(0.2f);
        }
    }

    /// <summary>
    /// 属性提升动画
    /// </summary>
    /// <param name="val"></param>
    /// <param name="delay"></param>
    private void AddValueEffect(string val, float delay = 0)
    {
        GameObject tempGo = NGUITools.AddChild(transCardPreInfo.gameObject, compoundEffectTex.gameObject);
        tempGo.GetComponent<UILabel>().text = Util.Instance.GetStringColor(val, ColorType.Green);
        TweenPosition tp = tempGo.GetComponent<TweenPosition>();
        tp.duration = 0.5f;
        tp.delay = delay;
        tp.SetOnFinished(() => { Destroy(tempGo); });
        tempGo.SetActive(true);
    }
    #endregion

    /// <summary>
    /// Instantiates the card prefab on first use only and reuses it afterwards. entityCardVo must
    /// be set before UpdateSoulSilder and UpdateAdvanceItems, since both read it.
    /// </summary>
    private void UpdateCardpre(CardVO cardVo)
    {
        if (cardVo == null)
            return;
        entityCardVo = cardVo;
        if (cardPrefabInfoManager == null)
        {
            var trsfCard = transCardPreInfo.Find("CardPre");
            GameObject uiCard = ResourceLoader.Instantiate(Util.Instance.cardPrefabPath, trsfCard);
            cardPrefabInfoManager = uiCard.GetComponent<CardPrefabInfoManager>();
        }
        cardPrefabInfoManager.UpdateInfo(entityCardVo, 1, 1);

        if (entityCardVo.CardGrade == 0)
        {
            cardQualityTex.text = Util.Instance.GetCardQualityByQuality(cardVo.CardQuality);
        }
        else
        {
            cardQualityTex.text = Util.Instance.GetCardQualityByQuality(entityCardVo.CardQuality) + Util.Instance.GetColorByQuality("+" + entityCardVo.CardGrade, entityCardVo.CardQuality);
        }
        troopTypeTex.text = Util.Instance.GetTroopTypeByType(cardVo.FixedData.TroopType);
        troopPropertyManager.UpdateProperty(entityCardVo);
        UpdateSoulSilder();
        UpdateAdvanceItems();
    }

    /// <summary>
    /// Resizes listItem to one entry per route type. New entries are instantiated with a frame wait
    /// on every even index, and surplus ones are destroyed. Each entry is then filled. A null
    /// lookup yields no types, so the list shrinks to zero and vo is never read.
    /// </summary>
    private IEnumerator UpdateOutput(int itemId)
    {
        compoundName.gameObject.SetActive(false);
        scollviewOutPut.ResetPosition();
        OutputGoToVo vo = GlobalData.OutputGoToMng.GetDataByItemId(itemId);
        List<OutputGoToType> listType = (vo == null) ? new List<OutputGoToType>() : vo.GetGoToType();
        int tmpOld = listItem.Count, tmpNew = listType.Count;
        if (tmpNew > tmpOld)
        {
            GameObject tmpGo = null;
            OutputGoToItem tmpItem = null;
            for (int i = tmpOld; i < tmpNew; i++)
            {
                tmpGo = ResourceLoader.Instantiate("UI/OutputGoto/OutputGotoContainerItem", gridOutPut.gameObject);
                tmpGo.SetActive(true);
                tmpGo.name = i.ToString();
                tmpItem = tmpGo.AddMissingComponent<OutputGoToItem>();
                listItem.Add(tmpItem);
                if (i % 2 == 0)
                {
                    yield return new WaitForEndOfFrame();
                }
            }
            AfterComplete();
        }
        else
        {
            for (int i = tmpNew; i < tmpOld; i++)
            {
                GameObject.Destroy(listItem[i].gameObject);
            }
            listItem.RemoveRange(tmpNew, tmpOld - tmpNew);
        }
        for (int i = 0, n = listItem.Count; i < n; i++)
        {
            // For fort routes at most three entries are kept. The first three are taken as they
            // come; a later open fort shifts the window; a closed fort replaces the oldest only if
            // the newest kept fort is open, and then stops. Example: closed F1 and F2, open F3 and
            // F4, closed F5 ends with F3, F4, F5.
            if (listType[i] == OutputGoToType.CRUCIATA_FORT)
            {
                List<Output_gotoData> tmpDataList0 = vo.GetGoToTypeList(listType[i]);
                List<Output_gotoData> tmpDataList1 = new List<Output_gotoData>();
                for (int j = 0, m = tmpDataList0.Count; j < m; j++)
                {
                    bool isOpen = (GlobalData.CruciataVO.GetFrotById(tmpDataList0[j].target_id).state == FortState.closed) ? false : true;
                    if (tmpDataList1.Count < 3)
                    {
                        tmpDataList1.Add(tmpDataList0[j]);
                    }
                    else if (isOpen)
                    {
                        tmpDataList1[0] = tmpDataList1[1];
                        tmpDataList1[1] = tmpDataList1[2];
                        tmpDataList1[2] = tmpDataList0[j];
                    }
                    else if (GlobalData.CruciataVO.GetFrotById(tmpDataList1[tmpDataList1.Count - 1].target_id).state != FortState.closed)
                    {
                        tmpDataList1[0] = tmpDataList1[1];
                        tmpDataList1[1] = tmpDataList1[2];
                        tmpDataList1[2] = tmpDataList0[j];
                        break;
                    }
                }
                listItem[i].UpdateInfo(tmpDataList1);
            }
            else
            {
                listItem[i].UpdateInfo(vo.GetGoToTypeList(listType[i]));
            }
        }
        gridOutPut.Reposition();
    }
    #endregion

    /// <summary>
    /// Route widgets reused across calls to UpdateOutput; their count always ends equal to the
    /// number of route types last shown.
    /// </summary>
    List<OutputGoToItem> listItem = new List<OutputGoToItem>();

    /// <summary>
    /// Refreshes the star bar and slots. If CardGetWayPanel is open it is refreshed and nothing
    /// else happens; otherwise, if an info item was open, the panels are collapsed and UpadteEquip
    /// reopens the info for the same slot.
    /// </summary>
    public void FlushToFront()
    {
        UpdateSoulSilder();
        UpdateAdvanceItems();

        CardGetWayPanel cardGetWayPanel = WindowStack.Instance.GetWindow(WindowResId.CardGetWayPanel) as CardGetWayPanel;
        if (cardGetWayPanel != null)
        {
            cardGetWayPanel.UpdateInfo(entityCardVo);
            return;
        }
        //装备成功，更新右侧信息面板
        if (entityCurrentItemvo == null) return;
        OnClickMaterialInfoBG(null);
        StartCoroutine(UpadteEquip());
    }

    /// <summary>
    /// Reads the slot's fresh state from listAdvanceItem, so equipPositon must be a valid slot
    /// index. It reopens the info panel, and after 0.4 s also opens the compound view if the item
    /// is still not owned (state below 2).
    /// </summary>
    IEnumerator UpadteEquip()
    {
        int state = listAdvanceItem[equipPositon].itemState;
        UpdateItemInfo(entityCurrentItemvo.itemModelId, state, equipPositon);
        yield return new WaitForSeconds(0.4f);
        if (itemState < 2)
        {
            OnClickCompoundItemInfoButton(null);
        }

    }
}
