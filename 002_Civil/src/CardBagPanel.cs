/*
 * Runs the card-draw screen. Show requests free-draw state, and the CARD_FREE_DEAL reply refreshes
 * the gold and diamond price and countdown labels. Buy buttons store the draw kind in byteBuyType,
 * check free uses, bag space and funds, then send CG_CARD_DEAL. The CARD_DEAL reply reaches
 * UpdateAward, which reads byteBuyType and starts a pack or chest animation. Clicking
 * EffectClickBox opens it; one card is then revealed through UpdateCard, or a multi-card result is
 * dealt out in batches by UpdateTenAward, which OnClickCardPanel resumes from cardIndex.
 * boolOpenEffectOver and isEffectClick gate clicks while these coroutine-timed steps run.
 */
using UnityEngine;
using System.Collections.Generic;
using Civil.Data.Card;
using Civil.CommonItem;

using Civil.Data.Scene;
using System.Collections;
using Civil.Const;

/// <summary>
/// 卡包面板
/// </summary>     
public class CardBagPanel : JallavanDialogBase
{
    #region 控件变量

    private UISprite consumeDiamondType;  //装备分解消耗资源的类型
    private UISprite consumeGoldType;  //装备分解消耗资源的类型
    /// <summary>
    /// Set by UpdateAward to the diamond or gold icon that matches the price written into
    /// labelAwardCost.
    /// </summary>
    private UISprite spriteAwardCost;//兑换dialog中，玉牌的图标
    /// <summary>
    /// Filled by SetComponent with the icon of the item that a converted card turns into.
    /// </summary>
    private UISprite spriteIcon;  //兑换dialog中，玉牌图标
    /// <summary>
    /// Frame for that same item, picked from the item's quality in SetComponent.
    /// </summary>
    private UISprite spriteFrame;  //兑换dialog中，显示玉牌边框的精灵

    private UILabel labelOwnGold;  //标签 拥有的金币数
    private UILabel labelOwnDiamond; //标签 拥有的钻石数
    /// <summary>
    /// Written by UpdateRight and by every RightCoolTime tick with the free count, the no-free text
    /// or the remaining countdown.
    /// </summary>
    private UILabel labelDiamondfree;  //标签 钻石图标上方的提示文字
    /// <summary>
    /// Gold-side counterpart of labelDiamondfree, written by UpdateLeft and LeftCoolTime.
    /// </summary>
    private UILabel labelGoldfree; //标签 金币图标上方的提示文字
    private UILabel consumeDimondhint;  //标签 消耗的钻石
    private UILabel consumeGoldhint;  //标签 消耗的金币  **
    /// <summary>
    /// Shows the 300-diamond price, or a free-draw text while a diamond free use is available.
    /// </summary>
    private UILabel LabelDiamondCost;  //标签 抽取一次所需要的钻石数量


    /// <summary>
    /// labelBtnAwardAgain and labelAwardCost are rewritten by UpdateAward for each reply, according
    /// to byteBuyType.
    /// </summary>
    private UILabel labelBtnAwardAgain;  //标签 再次抽取
    private UILabel labelAwardCost;   //标签 再次抽取花费
    /// <summary>
    /// Hidden at the start of each UpdateCard and shown only at the end of CardConvertEffect, with
    /// the converted amount.
    /// </summary>
    private UILabel labelConvert;//自动分解装备dialog中，抽到玉牌之后对应的兑换比
    private UILabel labelButtonAwardBack;  //标签 玉牌领取dialog中显示返回的按钮
    private UILabel labelBuyOne; //标签 抽一次
    private UILabel labelBuyTen; //标签 十连抽
    /// <summary>
    /// Formatted in UpdateAward with the number of cards in the reply.
    /// </summary>
    private UILabel lblAwardTips; //标签 玉牌获得面板中，显示卡基数量提示的文字
    private UILabel labelGoldBuyOne;//抽取一次

    /// <summary>
    /// Changed only through UpdateCup, either set directly or stepped up by NumUp.
    /// </summary>
    private UILabel labelCup;//标签 杯子数量
    /// <summary>
    /// Gold counterpart of LabelDiamondCost: shows the 10000 price or the free-draw text.
    /// </summary>
    private UILabel LabelOneGold;

    private UILabel zuanshiLabel;
    private UILabel ExchangeLabel;
    /// <summary>
    /// Visible only while PlayerVo.TenDiamondCount is below 1, as decided in UpdateRight.
    /// </summary>
    private UILabel labelTenDiamond;

    /// <summary>
    /// Shows the conversion count next to spriteIcon inside the convert item.
    /// </summary>
    private UILabel lblConvertNum;

    /// <summary>
    /// Parent of the reward effect that PlayRewardEffect instantiates on demand.
    /// </summary>
    private GameObject rewardGameobject;  //标签 对玉牌的奖励
    /// <summary>
    /// Template that is cloned into each ten-draw slot and into the single-draw slot; the clones
    /// are made once and reused.
    /// </summary>
    private GameObject prefabAwardItemGo;  //装备卡包panel中的奖励物品

    /// <summary>
    /// Parent of the open, idle and convert effects, which are created once and afterwards only
    /// toggled.
    /// </summary>
    private GameObject goCardParent;
    /// <summary>
    /// Inactive until UpdateCard opens it; OnClickCardPanel hides it again.
    /// </summary>
    private GameObject goCardPanel; //显示玉牌的panel
    private GameObject goCardOpenEffect; //缘石动画
    private GameObject goRewardEffect; //表现面板动画
    private GameObject goCardIdelEffect; //玉牌闪光动画
    private GameObject goCardConvertEffect; //玉牌转换动画

    /// <summary>
    /// Clicks on it run OnClickCardPanel, which ignores them until boolOpenEffectOver is set.
    /// </summary>
    private GameObject goCardPanelBG; //显示玉牌panel的全屏背景
    private GameObject tempCardPrefabGo;
    /// <summary>
    /// Shown by UpdateAward and hidden by both OnClickAwardBack overloads.
    /// </summary>
    private GameObject transAwardParent;//玉牌获得的dialog
    private GameObject transTenAward;  //玉牌获得十连抽的dialog中，与其对应的UI结构
    private GameObject transOneaward;  //玉牌获得一次抽的dialog中，与其对应的UI结构
    /// <summary>
    /// Ten slot objects, Pos0 to Pos9; their transforms are also added to listTransTenAward in the
    /// same order.
    /// </summary>
    private GameObject[] transTenAwardPos; //十连抽中每个位置
    /// <summary>
    /// Hidden while the chest animation runs and shown when UpdateTenAward starts dealing cards.
    /// </summary>
    private GameObject TenPanel;
    /// <summary>
    /// Clicking it closes the award panel like btnAwardBack does; DisableButton hides it.
    /// </summary>
    private GameObject OneAwardBackClick;
    private UIButton buttonGoback;  //返回
    private UIButton btnBuyTen; //十连抽
    private UIButton btnBuyOne; //一次抽
    private UIButton btnAwardBack; //玉牌获得面板中 返回按钮
    private UIButton btnAwardAgain;  //玉牌获得面板中 再次抽取按钮
    private UIButton btnExchange;  //提示面板中，兑换金币
    private UIButton btnGoldBuyOne;
    private TweenScale tsCardPrefab;
    private TweenRotation tpCardPrefab;  //动画
    /// <summary>
    /// Activated 0.25 s after a pack or chest animation starts and deactivated when the opening
    /// finishes; its clicks go to EffectClick.
    /// </summary>
    private GameObject EffectClickBox;
    /// <summary>
    /// Created on the first single draw in UpdateOneAward and reused for later draws.
    /// </summary>
    private CardBagItem entityOneAwardItem;
    /// <summary>
    /// Indexed in step with listEntityTenAwardItems and with the reply's card array.
    /// </summary>
    private List<Transform> listTransTenAward;  //一组玉牌对应的transform
    /// <summary>
    /// One CardBagItem per slot, created in UpdateTenAward only while Pos0 has no children.
    /// </summary>
    private List<CardBagItem> listEntityTenAwardItems;

    /// <summary>
    /// Item panel shown after a card converts; it is hidden at the start of each UpdateCard and
    /// again in OnClickCardPanel.
    /// </summary>
    private GameObject cardConvertItem;  //一组玉牌对应的transform

    /// <summary>
    /// Pack, card-soul and chest animators; the one started most recently is stored in CurEffect,
    /// and EffectClick branches on that reference.
    /// </summary>
    private Animator Effect;
    private Animator EffectKahun;
    private Animator EffectBaoxiang;

    /// <summary>
    /// Set in the same delayed callback that activates EffectClickBox, so the box becomes clickable
    /// together with the animator reference that EffectClick needs.
    /// </summary>
    private Animator CurEffect;
    /// <summary>
    /// Switched off and then on 0.1 s after a single result that is not shown through the card
    /// pack.
    /// </summary>
    private GameObject Effect_CKwupin;

    // 卡牌信息显示管理(卡牌信息显示中代码重复组件比较多,抽成一个组件只初始化一次,需要时更新数据和视图即可)
    private CardPrefabInfoManager cardPrefabInfoManager;

    //屏幕震动
    private ShockCamera Shock;

    /// <summary>
    /// GoldDisplay and DiamondDisplay hold the display items that ShowDisPalyItem builds from
    /// common values 801 and 802.
    /// </summary>
    private GameObject GoldDisplay;
    private GameObject DiamondDisplay;
    private GameObject Mask;
    // 女招待模型
    private BarWindowModel WaitressTexture;
    /// <summary>
    /// Render target for the waitress model; ShowWaitress positions it and WaitressTexture draws
    /// into it.
    /// </summary>
    private UITexture texture_waitress;

    /// 点击抽卡传给服务端次数(1:钻石抽卡 2:金币抽卡)
    private byte byteBuyType = 0;
    /// 免费抽卡标志
    private byte isFree = 0;

    /// 没有杯子时最大值
    private const int MAXCARDBAGCOUNT = 100;
    // 免费次数最大值
    private readonly int MAXLEFTFREECOUNT = 5;
    #endregion

    /// 抽取动画显示完毕标志符
    private bool boolOpenEffectOver = false;

    /// 是否屏蔽点击事件
    private bool isEffectClick = false;

    /// 装备分解中提示跳转到相应功能的文字
    private string goldTip = string.Empty;
    /// <summary>
    /// goldTip is the alert text for gold draws; diamondTip is used for both single and ten diamond
    /// draws.
    /// </summary>
    private string diamondTip = string.Empty;
    private string powerTip = string.Empty;


    //抽取多张卡时动画开始点位置
    private Vector3 vector3StarPos = new Vector3(0, 400, 0);

    /// <summary>
    /// Single-draw entry taken from the reply's first element; OpenCard and EndOfEffect read its
    /// id, _new and convertNum after the animation.
    /// </summary>
    private listAddItemCard curItem;   //当前卡
    /// <summary>
    /// Multi-card reply, kept until the chest is opened in EffectClick.
    /// </summary>
    private listAddItemCard[] curList;
    private int index;
    /// 当前缓冲区卡的索引
    private int cardIndex = 0;

    /// <summary>
    /// The array UpdateTenAward last dealt from; OnClickCardPanel compares cardIndex with its
    /// length to decide whether to deal another batch.
    /// </summary>
    private object[] arrTempAwardObjs;

    /// <summary>
    /// -1 means no cup count has been shown yet; after that it holds the number on labelCup, which
    /// NumUp advances step by step.
    /// </summary>
    private int LastCupNum = -1;

    protected override void Initialize()
    {
        // Stops the background music; Dispose starts the current city's music again.
        base.Initialize();
        AudioPlayer.instance.StopBackGround();

        //取控件实例
        texture_waitress = Find("texture_waitress") as UITexture;  //标签女招待
        buttonGoback = Find("btnGoback") as UIButton;  //返回
        btnBuyTen = Find("btnBuyTen") as UIButton;  //十连抽
        btnBuyOne = Find("btnBuyOne") as UIButton;  //一次抽
        btnAwardBack = Find("btnAwardBack") as UIButton;   //玉牌获得面板中 返回按钮
        btnAwardAgain = Find("btnAgain") as UIButton;   //玉牌获得面板中 再次抽的按钮
        btnExchange = Find("btnExchange") as UIButton;   //提示面板中,兑换金币
        btnGoldBuyOne = Find("btnGoldBuyOne") as UIButton;   //提示面板中,兑换金币
        consumeDiamondType = Find("spriteConsumeType") as UISprite;  //装备分解消耗资源的类型
        consumeGoldType = Find("oneAwardCost") as UISprite;  //装备分解消耗资源的类型
        spriteAwardCost = Find("spriteAwardCost") as UISprite;  //兑换dialog中，玉牌的价值
        spriteIcon = Find("Sprite_Icon") as UISprite;  //兑换dialog中，玉牌的图标
        spriteFrame = Find("Sprite_Quality") as UISprite;  //兑换dialog中，显示玉牌边框的精灵
        labelOwnGold = Find("lblCurrentGold") as UILabel;  //标签 拥有的金币数
        labelOwnDiamond = Find("lblCurrentDiamond") as UILabel;  //标签 拥有的钻石数
        labelDiamondfree = Find("lblDiamondFree") as UILabel;  //标签 钻石图标上方的提示文字
        labelGoldfree = Find("lblgoldFree") as UILabel;  //标签 金币图标上方的提示文字
        consumeDimondhint = Find("lblCostDiamond") as UILabel;  //标签 消耗的钻石
        consumeGoldhint = Find("lblCostGold") as UILabel;  //标签 消耗的金币
        LabelDiamondCost = Find("lblDiamondNum") as UILabel;  //标签 一次抽取所需要的钻石数量

        labelBtnAwardAgain = Find("lblAgain") as UILabel;  //标签 再次抽取
        labelAwardCost = Find("lblAgainCost") as UILabel;  //标签 再次抽取花费
        labelConvert = Find("lblConvert") as UILabel;  //自动分解装备dialog中，抽到玉牌之后对应的兑换比
        labelButtonAwardBack = Find("lblBack") as UILabel;  //标签 玉牌领取dialog中显示返回的按钮
        labelBuyOne = Find("lblBuyOne") as UILabel;  //标签 抽一次
        labelBuyTen = Find("lblBuyTen") as UILabel;  //标签 十连抽
        lblAwardTips = Find("labelAwardTips") as UILabel;  //标签 玉牌获得面板中，显示卡基数量提示的文字
        lblConvertNum = Find("Label_Num") as UILabel;
        labelGoldBuyOne = Find("lblGoldBuyOne") as UILabel;//抽取一次

        labelCup = Find("labelCup") as UILabel;  //标签 玉牌获得面板中，显示杯子数量和上限提示的文字
        LabelOneGold = Find("LabelOneGold") as UILabel;

        zuanshiLabel = Find("zuanshiLabel") as UILabel;
        zuanshiLabel.text= LS.Str("Bar_004");
        ExchangeLabel = Find("ExchangeLabel") as UILabel;
        ExchangeLabel.text= LS.Str("Bar_003");

        // Each of these found objects needs an Animator component, because the later Play calls go
        // through it.
        Effect = (Find("Effect_CKkabao") as GameObject).GetComponent<Animator>();
        EffectKahun = (Find("Effect_CKkahun") as GameObject).GetComponent<Animator>();
        EffectBaoxiang = (Find("Effect_Dabaoxiang") as GameObject).GetComponent<Animator>();
        Effect_CKwupin = Find("Effect_CKwupin") as GameObject;
        rewardGameobject = Find("awardObj") as GameObject;
        prefabAwardItemGo = Find("awardItemPrefab") as GameObject;
        goCardParent = Find("textrueBgObj") as GameObject;
        goCardPanel = Find("panelCardObj") as GameObject;
        goCardPanelBG = Find("spriteOnClickObj") as GameObject;
        transAwardParent = Find("panelAwardObj") as GameObject;
        transTenAward = Find("tenAwardObj") as GameObject;
        transOneaward = Find("oneAwardObj") as GameObject;
        TenPanel = Find("Ten") as GameObject;
        OneAwardBackClick = Find("OneAwardBackClick") as GameObject;
        EffectClickBox = Find("EffectClickBox") as GameObject;
        GoldDisplay = Find("GoldDisplay") as GameObject;
        DiamondDisplay = Find("DiamondDisplay") as GameObject;
        cardConvertItem = Find("ConvertItem") as GameObject;
        labelTenDiamond = Find("Label_TenDiamond") as UILabel;
        Mask = Find("Mask") as GameObject;
        Shock = Find("Shock") as ShockCamera;


        // Only the creation of the list is guarded; every run of the loop below appends ten more
        // transforms.
        if (listTransTenAward == null)
        {
            listTransTenAward = new List<Transform>();
        }

        // UpdateTenAward indexes these slots by card position, so a multi-card reply can hold at
        // most ten cards.
        transTenAwardPos = new GameObject[10];
        for (int i = 0; i < transTenAwardPos.Length; i++)
        {
            transTenAwardPos[i] = Find("Pos" + i) as GameObject;
            listTransTenAward.Add(transTenAwardPos[i].transform);
        }


        // One card view is created here and reused for every revealed card; scale zero keeps it
        // invisible until tsCardPrefab grows it.
        tempCardPrefabGo = ResourceLoader.Instantiate("Prefabs/Card/CardPrefab", goCardPanel);   //加载玉牌信息
        cardPrefabInfoManager = NGUITools.AddMissingComponent<CardPrefabInfoManager>(tempCardPrefabGo);
        cardPrefabInfoManager.transform.localScale = Vector3.zero;

        // Both tweens sit on the card view object and share a 0.7 s delay and a 0.3 s duration.
        // The card spins from 720 degrees about z to upright while growing from zero to full size.
        // They start disabled and are run from UpdateCard.
        tpCardPrefab = NGUITools.AddMissingComponent<TweenRotation>(cardPrefabInfoManager.gameObject);
        tpCardPrefab.enabled = false;
        tpCardPrefab.from = new Vector3(0, 0, 720);
        tpCardPrefab.to = Vector3.zero;
        tpCardPrefab.duration = 0.3f;
        tpCardPrefab.delay = 0.7f;

        tsCardPrefab = NGUITools.AddMissingComponent<TweenScale>(cardPrefabInfoManager.gameObject);
        tsCardPrefab.enabled = false;
        tsCardPrefab.from = Vector3.zero;
        tsCardPrefab.to = Vector3.one;
        tsCardPrefab.duration = 0.3f;
        tsCardPrefab.delay = 0.7f;

        goldTip = LS.Str("file_cs_NewCardBagModule_0");
        diamondTip = LS.Str("file_cs_NewCardBagModule_1");
        powerTip = LS.Str("file_cs_NewCardBagModule_2");

        //一系列文字
        labelButtonAwardBack.text = LS.Str("gang_certain");
        labelGoldBuyOne.text = LS.Str("newcard_extractone");
        labelBuyOne.text = LS.Str("newcard_extractone");
        labelBuyTen.text = LS.Str("newcard_extractten");
        labelTenDiamond.text = LS.Str("newcard_fastTenDiamon");

        // The card view panel stays hidden until UpdateCard opens it.
        goCardPanel.gameObject.SetActive(false);

        // Starting cost labels: the diamond price is shown, while the gold hint and the ten-draw
        // diamond label stay hidden until UpdateRight decides.
        LabelDiamondCost.gameObject.SetActive(true);
        consumeGoldhint.gameObject.SetActive(false);
        labelTenDiamond.gameObject.SetActive(false);

        ShowWaitress();
        // Common values 801 and 802 are parsed as item ids; int.Parse throws if the stored text is
        // not an integer.
        ShowDisPalyItem(GoldDisplay, int.Parse(GlobalData.CommonValue.GetValue(801)));
        ShowDisPalyItem(DiamondDisplay, int.Parse(GlobalData.CommonValue.GetValue(802)));


        //事件监听
        UIEventListener.Get(buttonGoback.gameObject).onClick = OnClickGoback;
        // btnAwardBack, OneAwardBackClick and Mask all close the award panel through
        // OnClickAwardBack.
        UIEventListener.Get(btnAwardBack.gameObject).onClick = OnClickAwardBack;
        UIEventListener.Get(btnAwardAgain.gameObject).onClick = OnClickAwardAgain;
        UIEventListener.Get(EffectClickBox.gameObject).onClick = EffectClick;
        UIEventListener.Get(btnExchange.gameObject).onClick = OnClickButtonExchange;
        UIEventListener.Get(btnGoldBuyOne.gameObject).onClick = OnClickGoldButtonOne;
        UIEventListener.Get(btnBuyTen.gameObject).onClick = OnClikButtonTen;
        UIEventListener.Get(btnBuyOne.gameObject).onClick = OnClickButtonOne;
        UIEventListener.Get(goCardPanelBG).onClick = OnClickCardPanel;
        UIEventListener.Get(OneAwardBackClick).onClick = OnClickAwardBack;
        UIEventListener.Get(Mask).onClick = OnClickAwardBack;
        //事件监听
        Messenger.AddListener(CardSystemEvent.CARD_FREE_DEAL.ToString(), GC_CARD_FREE_DEAL);   //兑换比变更
        // Server replies and card events reach this panel through these event names; Dispose
        // removes each one.
        Messenger.AddListener<C2020_GC_PUB_DRINK>(CardSystemEvent.CARD_DEAL.ToString(), UpdateAward);   //显示玉牌获得面板
        Messenger.AddListener(CardSystemEvent.ShowCardInfo.ToString(), new Callback1(UpdateCard));   //显示玉牌
        Messenger.AddListener(CardSystemEvent.ChangeButtonState.ToString(), EnableButton);  //文字变换为再次抽取
        Messenger.AddListener(CardSystemEvent.OpenCardSoul.ToString(), UpdateGoldDiamond);  //文字变换为再次抽取
        Messenger.AddListener(CardSystemEvent.UpdateCard.ToString(), UpdateGoldDiamond);  //文字变换为再次抽取
        // Cup changes come from PlayerVo rather than from Messenger, and Dispose detaches this
        // handler.
        GlobalData.PlayerVo.UpdateCupEvent += UpdateCup;
    }

    /// <summary>
    /// 释放图片及其他资源
    /// </summary>
    protected override void Dispose()
    {
        // Coroutines are stopped first, so no pending EffectEnd callback runs after the panel
        // closes.
        StopAllCoroutines();
        // Plays the current city's background music again when its city record is found.
        CityData data = (CityData)DATA.GetItemInFileById("city",GlobalData.CitySystemVo.CurrentCity);
	    if (data!=null) AudioPlayer.instance.PlayBackgroundMusic(data.city_background_audio.ToString());
        base.Dispose();
        Messenger.RemoveListener(CardSystemEvent.CARD_FREE_DEAL.ToString(), GC_CARD_FREE_DEAL);   //兑换比变更
        Messenger.RemoveListener<C2020_GC_PUB_DRINK>(CardSystemEvent.CARD_DEAL.ToString(), UpdateAward);   //显示玉牌获得面板
        // A new Callback1 wrapping the same instance method compares equal to the one added in
        // Initialize, so this removal matches it.
        Messenger.RemoveListener(CardSystemEvent.ShowCardInfo.ToString(), new Callback1(UpdateCard));   //显示玉牌
        Messenger.RemoveListener(CardSystemEvent.ChangeButtonState.ToString(), EnableButton);  //文字变换为再次抽取
        Messenger.RemoveListener(CardSystemEvent.OpenCardSoul.ToString(), UpdateGoldDiamond);  //文字变换为再次抽取
        Messenger.RemoveListener(CardSystemEvent.UpdateCard.ToString(), UpdateGoldDiamond);  //文字变换为再次抽取
        GlobalData.PlayerVo.UpdateCupEvent -= UpdateCup;
        // Hands the waitress model created by ShowWaitress back to WindowModelManager.
        WindowModelManager.GetInstance().RemoveModel(WaitressTexture);
    }

    /// <summary>
    /// Builds a display-only common item inside go and returns without adding anything when the id
    /// has no item data. It removes the collider and scale tween, sets the frame from quality and
    /// type, and sets the icon from the item's atlas.
    /// </summary>
    private void ShowDisPalyItem(GameObject go, int modelId)
    {
        ItemVo vo = GlobalData.ItemDataMng.GetItemData(modelId);
        if (vo == null)
        {
            return;
        }

        GameObject obj = CivilCommonItem.AddCommonItem(go, new Vector2(0, 0));
        Destroy(obj.GetComponent<BoxCollider>());
        Destroy(obj.GetComponent<TweenScale>());
        obj.transform.Find("Sprite_Quality").GetComponent<UISprite>().spriteName = Util.Instance.GetArmFrameSpriteNameByQualityType((byte)vo.quality, vo.type);
        UISprite itemSprite = obj.transform.Find("Sprite_Icon").GetComponent<UISprite>();
        SpriteProxy.SetSpriteProxy(itemSprite,vo.atlasType);
        itemSprite.spriteName = vo.icon.ToString();
        // This sound is stopped by OnClickGoback when the panel is closed.
        AudioManager.Play(AudioEnum.Pub_10117);
    }

    /// <summary>
    /// Creates a 512 by 512 model view bound to texture_waitress and pauses rendering while the
    /// camera, position, texture size and model path are set. It then resumes rendering and starts
    /// PlayWaitress.
    /// </summary>
    private void ShowWaitress()
    {
        WaitressTexture = WindowModelManager.GetInstance().AddModel<BarWindowModel>(texture_waitress, 512, 512, 2);
        WindowModelManager.GetInstance().StopRenderer(WaitressTexture);
        Camera c = WaitressTexture.GetComponentInChildren<Camera>();
        texture_waitress.transform.localPosition = new Vector3(-316, 130, 0);
        c.orthographicSize = 0.5f;
        c.transform.localPosition = new Vector3(0, 0.37f, 0);
        WaitressTexture.SetTextureSize(400);
        WaitressTexture.SetReplaceModelPath("Models/General/"+800001);
        WindowModelManager.GetInstance().StartRenderer(WaitressTexture);
        StartCoroutine(PlayWaitress());
    }

    /// <summary>
    /// Waits one frame per attempt and starts a fresh copy of itself until the model's animator
    /// exists, then plays the Idea2 state.
    /// </summary>
    IEnumerator PlayWaitress()
    {
        yield return null;
        if (WaitressTexture.animator == null)
        {
            StartCoroutine(PlayWaitress());
        }
        else
        {
            WaitressTexture.Play(BarModelState.Idea2);
        }
    }
    /// <summary>
    ///  显示面板时播放音效并刷新数据
    /// </summary>
    protected override void Show()
    {
        // Plays the window sound, requests free-draw state and shows current gold and diamonds;
        // the free-draw labels change only when the CARD_FREE_DEAL reply arrives.
        base.Show();
        AudioManager.Play(AudioEnum.Audio_First_Window);
        CardModel.Instance.CG_CARD_FREE_DEAL();
        UpdateGoldDiamond();
    }

    /// <summary>
    /// 返回按钮事件
    /// </summary>
    private void OnClickGoback(GameObject go)
    {
        // Stops the sound started by ShowDisPalyItem before closing.
        AudioManager.Stop(AudioEnum.Pub_10117);
        base.Close();
    }

    /// <summary>
    /// 一次抽按钮事件(金币)
    /// </summary>
    private void OnClickGoldButtonOne(GameObject _ob)
    {
        // Mask is hidden at once so it cannot close the award panel while the new request runs;
        // EnableButton shows it again.
        Mask.gameObject.SetActive(false);
        // The click is dropped when the shared click check, called with 0.8f, rejects it.
        bool canClick = SingletonMono<GameBehaviourUtils>.Instance.CheckBtnIsClick(0.8f);
        if (!canClick)
        {
            return;
        }
        // Must be set before the request, because UpdateAward reads it to pick the reply's texts
        // and the again-button cost.
        byteBuyType = 2;
        // Closes and resets any earlier award panel before the next draw.
        OnClickAwardBack();
        // A free use needs both a remaining count and an elapsed cooldown; otherwise a paid draw
        // needs at least 10000 gold. Example: GoldCount 2 with GoldTime 0 sends isFree 1, while
        // GoldCount 0 with 9999 gold opens the gold alert.
        if (GlobalData.PlayerVo.GoldCount>0&&GlobalData.PlayerVo.GoldTime<=0)     //有免费次数,发送免费抽取协议
        {
            isFree = 1;
            CardModel.Instance.CG_CARD_DEAL(byteBuyType, isFree);
        }
        else if (GlobalData.PlayerVo.gold < 10000)    //没有免费次数,检查金币是否足够
        {
            // Neither alert callback sends a request; the confirm callback only broadcasts the
            // store event.
            ApplicationGlobal.alert.Alert.ShowTwoButtonWin(goldTip,
                delegate()
                {
                    Messenger.Broadcast(ResourceTipEvent.GoldStoreEvent.ToString());
                },
                 delegate()
                 {
                     return;
                 },
                 LS.Str("queren_16"));
        }
        else
        {
            isFree = 0;
            CardModel.Instance.CG_CARD_DEAL(byteBuyType, isFree);
        }
    }
    /// <summary>
    /// 一次抽按钮事件(钻石)
    /// </summary>
    private void OnClickButtonOne(GameObject go)
    {
        Mask.gameObject.SetActive(false);
        bool canClick = SingletonMono<GameBehaviourUtils>.Instance.CheckBtnIsClick(0.8f);
        if (!canClick)
        {
            return;
        }
        // Same steps as the gold button with a 300-diamond floor, except that byteBuyType is set
        // after the old award panel is closed.
        OnClickAwardBack();
        byteBuyType = 1;
        //1为使用钻石
        if (GlobalData.PlayerVo.DiamondCount>0&&GlobalData.PlayerVo.DiamondTime<=0)// 如果有免费次数,发送免费抽取协议
        {
            // Free path: DiamondCount is above zero and DiamondTime is at or below zero.
            isFree = 1;
            CardModel.Instance.CG_CARD_DEAL(byteBuyType, isFree);
        }
        else if (GlobalData.PlayerVo.diamond < 300)   //没有免费次数,判断钻石是否足够
        {
            ApplicationGlobal.alert.Alert.ShowTwoButtonWin(diamondTip,
                delegate()
                {
                    Messenger.Broadcast(ResourceTipEvent.DiamondStoreEvent.ToString());
                },
                 delegate()
                 {
                     return;
                 },
                 LS.Str("queren_15"));
        }
        else
        {
            isFree = 0;
            CardModel.Instance.CG_CARD_DEAL(byteBuyType, isFree);
        }
    }

    /// <summary>
    /// 10连抽按钮事件
    /// </summary>
    private void OnClikButtonTen(GameObject go)
    {
        Mask.gameObject.SetActive(false);
        bool canClick = SingletonMono<GameBehaviourUtils>.Instance.CheckBtnIsClick(0.8f);
        if (!canClick)
        {
            return;
        }
        // The ten-draw has no free branch here and needs 2800 diamonds; with 2799 it opens the
        // diamond alert instead of sending.
        byteBuyType = 3;      //抽卡的类型
        OnClickAwardBack();
        if (GlobalData.PlayerVo.diamond < 2800)    //钻石不足
        {
            ApplicationGlobal.alert.Alert.ShowTwoButtonWin(diamondTip,
                delegate()
                {
                    Messenger.Broadcast(ResourceTipEvent.DiamondStoreEvent.ToString());
                },
                 delegate()
                 {
                     return;
                 },
                 LS.Str("queren_15"));
        }
        else
        {
            isFree = 0;
            CardModel.Instance.CG_CARD_DEAL(3, isFree);   //将点击的按钮对应的buytype传给服务端,客户端此时将免费抽取标志传false,如果服务端传过来免费剩余数量>0,客户端修改为1
        }
    }

    /// <summary>
    ///  玉牌兑换按钮事件
    /// </summary>
    private void OnClickButtonExchange(GameObject _ob)
    {
        // Opens the exchange window on top of this one, passing this panel and false to
        // WindowStack.
        WindowStack.Instance.OpenWindow(WindowResId.GoldsteinExchangePanel,this ,false);
    }

    /// <summary>
    /// 玉牌获得面板返回按钮事件
    /// </summary>
    private void OnClickAwardBack(GameObject go)
    {
        // Hides the award panel, destroys the reward effect and resets every award item. The
        // parameterless overload below does the same for direct calls from the buy buttons.
        transAwardParent.gameObject.SetActive(false);
        CloseRewardEffect();
        ResetAwards();
    }
    /// <summary>
    /// 玉牌获得面板返回按钮事件 // 为了套用点击事件 所以另写方法
    /// </summary>
    private void OnClickAwardBack()
    {
        transAwardParent.gameObject.SetActive(false);
        CloseRewardEffect();
        ResetAwards();
    }

    /// <summary>
    /// 玉牌获得面板再次抽的事件
    /// </summary>
    private void OnClickAwardAgain(GameObject go)
    {
        // Uses the same 0.8f click check as the buy buttons.
        bool canClick = SingletonMono<GameBehaviourUtils>.Instance.CheckBtnIsClick(0.8f);
        if (!canClick)
        {
            return;
        }
        // The buttons are disabled before the checks. Each failing alert path turns them back on
        // through its callbacks, and the bag-full paths turn them back on before returning.
        DisableButton();
        // Repeats the last draw kind. Kinds 1 and 2 stop at 100 cards with >=, and kind 3 uses
        // Count > 99, which for whole counts is the same 100-card limit. A value outside 1 to 3
        // matches no case and goes straight to the request below.
        switch (byteBuyType)
        {
            case 1:
                if(GlobalData.PlayerVo.GetCardsList().Count >= MAXCARDBAGCOUNT)
                {
                    ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_NewCardBagModule_3"));
                    EnableButton();
                    return;
                }

                if (GlobalData.PlayerVo.diamond < 300)
                {
					AudioManager.Play(AudioEnum.Audio_Tips_Window);
                    ApplicationGlobal.alert.Alert.ShowTwoButtonWin(diamondTip,
                        delegate()
                        {
                            EnableButton();
                            Messenger.Broadcast(ResourceTipEvent.DiamondStoreEvent.ToString());
                        },
                        delegate()
                        {
                            EnableButton();
                        },
                        LS.Str("queren_15"));
                    return;
                }
                break;
            case 2:
                if (GlobalData.PlayerVo.GetCardsList().Count >= MAXCARDBAGCOUNT)
                {
                    ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_NewCardBagModule_3"));
                    EnableButton();
                    return;
                }
                if (GlobalData.PlayerVo.gold < 10000)
                {
					AudioManager.Play(AudioEnum.Audio_Tips_Window);
                    ApplicationGlobal.alert.Alert.ShowTwoButtonWin(goldTip,
                        delegate()
                        {
                            EnableButton();
                            Messenger.Broadcast(ResourceTipEvent.GoldStoreEvent.ToString());
                        },
                        delegate()
                        {
                            EnableButton();
                        },
                        LS.Str("queren_16"));
                    return;
                }
                break;
            case 3:
                if (GlobalData.PlayerVo.GetCardsList().Count >MAXCARDBAGCOUNT-1)
                {
                    AudioManager.Play(AudioEnum.Audio_Warn_Tips);
                    ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_NewCardBagModule_3"));
                    EnableButton();
                    return;
                }
                // The ten-draw retry here requires 2800 diamonds, the same as the main button.
                if (GlobalData.PlayerVo.diamond < 2800)   //钻石不足
                {
					AudioManager.Play(AudioEnum.Audio_Tips_Window);
                    ApplicationGlobal.alert.Alert.ShowTwoButtonWin(diamondTip,
                        delegate()
                        {
                            EnableButton();
                            Messenger.Broadcast(ResourceTipEvent.DiamondStoreEvent.ToString());
                        },
                        delegate()
                        {
                            EnableButton();
                        },
                        LS.Str("queren_15"));
                    return;
                }
                break;
        }

        // Reached only after the checks pass. The panel stays open and its items are reset while
        // the reply is awaited, and the buttons stay disabled until EnableButton runs again.
        isFree = 0;
        CardModel.Instance.CG_CARD_DEAL(byteBuyType, isFree);
        ResetAwards();
    }

    /// <summary>
    /// 玉牌显示界面返回按钮事件
    /// </summary>
    private void OnClickCardPanel(GameObject go)
    {
        // Ignored until the card reveal or conversion animation sets boolOpenEffectOver; clearing
        // the flag again keeps a second click from running this twice.
        if (!boolOpenEffectOver)
        {
            return;
        }

        boolOpenEffectOver = false;

        cardConvertItem.gameObject.SetActive(false);

        // For ten-draws, closing a revealed card deals the next batch from cardIndex. Example: if
        // a card at index 3 stopped dealing with cardIndex 4, this click deals from index 4
        // onward.
        if (byteBuyType == 3 || byteBuyType == 4)
        {
            if (cardIndex < arrTempAwardObjs.Length)
            {
                UpdateTenAward(arrTempAwardObjs);
            }
        }

        // The card view shrinks back to zero, so the next UpdateCard can grow it again.
        cardPrefabInfoManager.transform.localScale = Vector3.zero;
        goCardPanel.gameObject.SetActive(false);
        CloseCardEffect();
        CloseCardIdelEffect();
    }
    #region //更新页面中的数值
    /// <summary>
    /// 更新兑换比
    /// </summary>
    private void GC_CARD_FREE_DEAL()
    {
        // Rebuilds both sides from the free counts and timers currently held in PlayerVo.
        UpdateLeft();
        UpdateRight();
    }

	/// <summary>
	/// Chooses one of three states for the gold side. Free now when GoldTime &lt;= 0 and GoldCount
	/// &gt; 0, showing the count against MAXLEFTFREECOUNT. No free uses when GoldCount &lt;= 0,
	/// showing the 10000 price. Otherwise uses remain but are cooling down, and a one-second
	/// repeating LeftCoolTime starts. Example: GoldCount 3 with GoldTime 65000 takes the third
	/// branch.
	/// </summary>
	private void UpdateLeft(){
		string str = "10000";  //金币消耗数量

        string freeBuyCountStr = string.Empty;   //显示在金币图标上方的文字的一大部分

        LabelOneGold.text = str;

        if (GlobalData.PlayerVo.GoldTime <= 0 && GlobalData.PlayerVo.GoldCount > 0)    //金币有免费次数
        {
            freeBuyCountStr = string.Format(LS.Str("file_cs_NewCardBagModule_7"), GlobalData.PlayerVo.GoldCount, MAXLEFTFREECOUNT);
            LabelOneGold.text = LS.Str("file_cs_NewCardBagModule_8");
        }
        else if (GlobalData.PlayerVo.GoldCount <= 0)    //金币没有免费次数
        {
            freeBuyCountStr = LS.Str("file_cs_NewCardBagModule_10");
            LabelOneGold.text = str;  //没有免费次数的情况下，显示玉牌花费
        }
        else
        {
            // IsInvoking keeps a second repeater from stacking up when this runs again during a
            // countdown.
            if (!IsInvoking("LeftCoolTime"))
            {
                InvokeRepeating("LeftCoolTime", 1, 1);
            }
            freeBuyCountStr = Util.Instance.GetTime((int)GlobalData.PlayerVo.GoldTime) + LS.Str("file_cs_NewCardBagModule_11");
        }
        labelGoldfree.text = freeBuyCountStr;
    }
    /// <summary>
    /// 左边倒计时
    /// </summary>
    private void LeftCoolTime()
    {
        // Each tick subtracts 1000 from PlayerVo.GoldTime to match the one-second repeat. Example:
        // 3000 becomes 2000, then 1000, then 0, where the repeat is cancelled and UpdateLeft shows
        // the free state.
        GlobalData.PlayerVo.GoldTime -= 1000;
        string str = Util.Instance.GetTime((int)GlobalData.PlayerVo.GoldTime) + LS.Str("file_cs_NewCardBagModule_11");
        labelGoldfree.text = str;
        if (GlobalData.PlayerVo.GoldTime <= 0 || GlobalData.PlayerVo.GoldCount <= 0)
        {
            if (IsInvoking("LeftCoolTime"))
            {
                CancelInvoke("LeftCoolTime");
            }
            UpdateLeft();
        }
    }

    /// <summary>
    /// Same three states as UpdateLeft, for diamonds: 300 is the price and maxCount 1 is the total
    /// shown beside the free count. It also toggles labelTenDiamond on every call.
    /// </summary>
    private void UpdateRight()
    {
        int maxCount = 1;
        string consumeDimond = "300";  //消耗的钻石数量
        string freeBuyCountStr = string.Empty;//显示在钻石图标上方的文字的一大部分

        LabelDiamondCost.text = consumeDimond;
        
        if (GlobalData.PlayerVo.DiamondTime <= 0 && GlobalData.PlayerVo.DiamondCount > 0)    //钻石剩余免费次数是否大于0
        {

            freeBuyCountStr = string.Format(LS.Str("file_cs_NewCardBagModule_7"), GlobalData.PlayerVo.DiamondCount, maxCount);
            LabelDiamondCost.text = LS.Str("file_cs_NewCardBagModule_8");
        }
        else if (GlobalData.PlayerVo.DiamondCount<=0)    //没有免费次数
        {
            // With no diamond free uses left, no countdown is shown.
            freeBuyCountStr = LS.Str("file_cs_NewCardBagModule_10");
            LabelDiamondCost.text = consumeDimond;  //没有免费次数的情况下，显示玉牌花费
        }
        else
        {
            if (!IsInvoking("RightCoolTime"))
            {
                InvokeRepeating("RightCoolTime", 1, 1);
            }
            freeBuyCountStr = Util.Instance.GetTime((int)GlobalData.PlayerVo.DiamondTime) + LS.Str("file_cs_NewCardBagModule_11");
        }

        // TenDiamondCount 0 shows the label; 1 or more hides it.
        labelTenDiamond.gameObject.SetActive(GlobalData.PlayerVo.TenDiamondCount < 1);
        labelDiamondfree.text = freeBuyCountStr;
    }

    private void RightCoolTime()
    {
        // Mirror of LeftCoolTime on DiamondTime and the diamond label; it stops and hands back to
        // UpdateRight once DiamondCount or DiamondTime drops to zero or below.
        GlobalData.PlayerVo.DiamondTime -= 1000;
        string str = Util.Instance.GetTime((int)GlobalData.PlayerVo.DiamondTime) + LS.Str("file_cs_NewCardBagModule_11");
        labelDiamondfree.text = str;
        if (GlobalData.PlayerVo.DiamondCount <= 0 || GlobalData.PlayerVo.DiamondTime <= 0)
        {
            if (IsInvoking("RightCoolTime"))
            {
                CancelInvoke("RightCoolTime");
            }
            UpdateRight();
        }
    }
    #endregion

    /// <summary>
    /// 主城中的显示玉牌获得面板
    /// </summary>
    private void UpdateAward(C2020_GC_PUB_DRINK data)
    {
        // Entry point for a CARD_DEAL reply. It sets tip, again-button text, price and currency
        // icon from byteBuyType: 1 gives 300 diamonds, 2 gives 10000 gold and 3 gives 2800
        // diamonds.
        WaitressTexture.Play(BarModelState.Idea3);
        cardIndex = 0;       //保证每次抽取时，显示玉牌个数的索引初始化成0
        DisableButton();   //再次抽取按钮禁用
        // awardLength is the reply's card count, which is formatted into the tip text.
        int awardLength = data.cardAddList.Length;
        if (byteBuyType == 1)       //如果消耗钻石
        {
            lblAwardTips.text = string.Format(LS.Str("card_buy_ten_tips"), awardLength);
            labelBtnAwardAgain.text = LS.Str("file_cs_NewCardBagModule_20");
            labelAwardCost.text = "300";
            spriteAwardCost.spriteName = "icon-diamond";
        }
        else if (byteBuyType == 2)
        {
            lblAwardTips.text = string.Format(LS.Str("card_buy_one_tips"), awardLength);
            labelBtnAwardAgain.text = LS.Str("file_cs_NewCardBagModule_20");
            labelAwardCost.text = "10000";
            spriteAwardCost.spriteName = "icon-gold coin";
        }
        else if (byteBuyType == 3)
        {
            lblAwardTips.text = string.Format(LS.Str("card_buy_ten_tips"), awardLength);
            labelBtnAwardAgain.text = LS.Str("file_cs_NewCardBagModule_24");
            labelAwardCost.text = "2800";

            spriteAwardCost.spriteName = "icon-diamond";
        }


        // The reward effect appears 0.1 s later, by which time the panel below is already active.
        StartCoroutine(PlayRewardEffect());   //显示表现动画
        transAwardParent.gameObject.SetActive(true);           //显示玉牌获得面板

        // 判断玉牌数量   1个玉牌 10个玉牌
        if (data.cardAddList.Length > 1)
        {
            // More than one card keeps the array for EffectClick and starts the chest; exactly one
            // card goes to UpdateOneAward.
            curList = data.cardAddList;
            TenPanel.SetActive(false);
            PlayDaBaoXiangEffect();
        }
        else
        {
            UpdateOneAward(data.cardAddList);
        }
    }

    /// <summary>
    /// 更新卡包奖励物品
    /// 记录进来的十连抽数据 为下一个玉牌抽取做准备
    /// </summary>
    private void UpdateTenAward(object[] data)
    {
        //初始状态
        transOneaward.SetActive(false);
        // Records the array, so OnClickCardPanel can keep dealing from the same result.
        TenPanel.SetActive(true);
        arrTempAwardObjs = data;


        int cardChildrenCount = data.Length;
        if (listEntityTenAwardItems == null)
        {
            listEntityTenAwardItems = new List<CardBagItem>();
        }
        // Slots are built once, on the first multi-card reply, sized to that reply's card count
        // and reused afterwards. Later replies index into the same items, so they need no more
        // cards than the first.
        if (transTenAwardPos[0].transform.childCount < 1)
        {
            for (int i = 0, count = cardChildrenCount; i < count; i++)
            {
                GameObject go = NGUITools.AddChild(listTransTenAward[i].gameObject, prefabAwardItemGo);
                go.gameObject.SetActive(true);
                go.name = i.ToString();

                go.transform.localScale = Vector3.zero;

                CardBagItem entity = ScriptManager.Instance.WrapperScriptBehaviour<CardBagItem>(go, string.Empty);
                entity.Initialize();
                listEntityTenAwardItems.Add(entity);
            }
        }


        //十连抽
        for (int i = cardIndex, count = cardChildrenCount; i < count; i++)
        {
            // Deals from cardIndex onward; each item flies in from vector3StarPos and starts 0.3 s
            // after the previous one in this batch. A card of type 1 or 2 ends the batch after
            // itself and moves cardIndex past it. Example: types 0, 0, 1 at indexes 0 to 2 play
            // with delays 0, 0.3 and 0.6 and leave cardIndex at 3.
            listAddItemCard item = (listAddItemCard)data[i];
            listEntityTenAwardItems[i].UpdataInfo(data[i]);
            listEntityTenAwardItems[i].convertNum = item.convertNum;
            // record is true only when _new is exactly 1, a stricter test than the _new != 0 used
            // for single draws.
            bool record = item._new == 1;

            // Example offset: a slot at (-200, 100, 0) gets (200, 300, 0), the distance from the
            // slot to the shared start point.
            listEntityTenAwardItems[i].PlayInfo(vector3StarPos - listTransTenAward[i].transform.localPosition, (i - cardIndex) * 0.3f, record, true);

            if (item.type == 1 || item.type == 2)
            {
                if (cardIndex < cardChildrenCount)
                {
                    cardIndex = i + 1; // data.Length
                }
                break;
            }

        }
    }

    /// <summary>
    /// 更新卡包奖励物品
    /// </summary>
    private void UpdateOneAward(object[] data)
    {
        //初始状态
        transOneaward.SetActive(true);  //显示一次抽取
        // Shows the single slot, hides the ten panel and keeps the reply's first entry in curItem
        // for later steps.
        TenPanel.SetActive(false);
        curItem = (listAddItemCard)data[0];

        //单次抽取
        if (transOneaward.transform.childCount < 1)
        {
            // The single item is created once and kept hidden until EndOfEffect shows it.
            GameObject go = NGUITools.AddChild(transOneaward.gameObject, prefabAwardItemGo);
            go.gameObject.SetActive(true);
            go.name = "0";
            entityOneAwardItem = ScriptManager.Instance.WrapperScriptBehaviour<CardBagItem>(go, string.Empty);
            entityOneAwardItem.Initialize();
            entityOneAwardItem.gameObject.SetActive(false);

        }

        //type = 2: 卡魂 1 ：卡牌 
        if (entityOneAwardItem.UpdataInfo(data[0]) == 1)  //卡魂返回0 卡牌返回1
        {
            // UpdataInfo both fills the item and reports its kind. A result of 1 goes through the
            // pack animation and EffectClick; any other result is shown at once from
            // vector3StarPos.
            PlayCardDropEffect();
        }
        else
        {
            ItemVo vo = GlobalData.ItemDataMng.GetItemData(curItem.cardModelId);  // 玉牌 数量 类型
            // In this path the item is shown right away, Effect_CKwupin is toggled after 0.1 s,
            // and Mask becomes clickable after 0.5 s.
            EndOfEffect(vector3StarPos);

            StartCoroutine(EffectEnd(0.1f, delegate()
            {
                Effect_CKwupin.gameObject.SetActive(false);
                Effect_CKwupin.gameObject.SetActive(true);
            }));

            StartCoroutine(EffectEnd(0.5f, delegate()
            {
                Mask.gameObject.SetActive(true);
            }));
        }
    }

    /// <summary>
    /// 抽取大宝箱
    /// </summary>
    private void PlayDaBaoXiangEffect()
    {
        // Starts the chest animation; 0.25 s later the chest becomes clickable through
        // EffectClickBox and the camera shakes at strength 3.
        AudioManager.Play(AudioEnum.Pub_10118);
        AudioManager.Play(AudioEnum.Pub_10115);
        EffectBaoxiang.gameObject.SetActive(true);
        EffectBaoxiang.Play("Effect_CKbox");
        StartCoroutine(EffectEnd(0.25f, delegate() { CurEffect = EffectBaoxiang; EffectClickBox.SetActive(true); ShockScreen(3); }));
    }
    //抽取玉牌
    private void PlayCardDropEffect()
    {
        // Single-card pack: same timing as the chest, with shake strength 1.
        AudioManager.Play(AudioEnum.Pub_10118);
        AudioManager.Play(AudioEnum.Pub_10115);
        Effect.gameObject.SetActive(true);
        Effect.Play("Effect_CKkabao");
        StartCoroutine(EffectEnd(0.25f, delegate() { CurEffect = Effect; EffectClickBox.SetActive(true);ShockScreen(1); }));
    }

    //抽取卡魂（效果和玉牌一样： 卡包）
    private void PlayCardSoulEffect()
    {
        // Card-soul bag animation with no sound or shake; it registers EffectKahun, so EffectClick
        // takes the card-soul branch.
        EffectKahun.gameObject.SetActive(true);
        EffectKahun.Play("Effect_CKkadai");
        StartCoroutine(EffectEnd(0.25f, delegate() { CurEffect = EffectKahun; EffectClickBox.SetActive(true); }));
    }


    /// <summary>
    /// Shows the single award item flying from v with no delay and clears the player's mail card
    /// list. It schedules EnableButton 0.4 s later, cancelling any earlier pending call so only one
    /// fires.
    /// </summary>
    private void EndOfEffect(Vector3 v)
    {
        entityOneAwardItem.gameObject.SetActive(true);
        entityOneAwardItem.PlayInfo(v, 0f, (curItem._new != 0), false);
        GlobalData.PlayerVo.ClearMailCardVoList();
        
        if (IsInvoking("EnableButton"))
        {
            CancelInvoke("EnableButton");
        }
        Invoke("EnableButton", 0.4f);
    }

    //动画结束回调
    private IEnumerator EffectEnd(float length, Callback callback)
    {
        // Waits length seconds, then runs callback; a StopAllCoroutines before then drops the
        // callback.
        yield return new WaitForSeconds(length);
        callback();
        int count = transform.childCount;
    }

    //点击效果
    private void EffectClick(GameObject go)
    {
        // isEffectClick blocks further clicks until the chosen branch's delayed callback clears
        // it.
        if (isEffectClick)
            return;
        isEffectClick = true;
        AudioManager.Play(AudioEnum.Pub_10116);
        // The branch depends on which Play*Effect method last set CurEffect. Each delay is the
        // animator's current state length plus 2, 0.5 or 2.2 seconds. Example: a 1.5 s state makes
        // the pack branch wait 3.5 s before calling OpenCard.
        if (CurEffect == Effect)   //抽到玉牌
        {
            CurEffect.Play("Effect_CKkabaoopen");
	        StartCoroutine(EffectEnd(CurEffect.GetCurrentAnimatorStateInfo(0).length+2,delegate()
	        {
	            OpenCard();
				ChatModel.Instance.CG_CHAT_FIRE_NOTICE();
	            EffectClickBox.SetActive(false);
	            isEffectClick = false;
	        }));

        }
        else if (CurEffect == EffectKahun)   //抽到卡魂
        {
            CurEffect.Play("Effect_CKkadaiopen");
            StartCoroutine(EffectEnd(CurEffect.GetCurrentAnimatorStateInfo(0).length + 0.5f, delegate()
            {
                OpenCardSoul();
                ChatModel.Instance.CG_CHAT_FIRE_NOTICE();
                EffectClickBox.SetActive(false);
                isEffectClick = false;
            }));
        }
        else      //十  连抽
        {
            // Chest branch: deals the stored multi-card array and broadcasts UpdateCard, which
            // this panel also answers by refreshing gold and diamonds.
            CurEffect.Play("Effect_CKboxopen");
            StartCoroutine(EffectEnd(CurEffect.GetCurrentAnimatorStateInfo(0).length + 2.2f, delegate()
            {
                UpdateTenAward(curList);
                Messenger.Broadcast(CardSystemEvent.UpdateCard.ToString());
				ChatModel.Instance.CG_CHAT_FIRE_NOTICE();
                EffectClickBox.SetActive(false);
                isEffectClick = false;
            }));
        }
    }

    /// <summary>
    /// 玉牌抽取动画结束后 显示卡魂打开之后的状态
    /// </summary>
    private void OpenCardSoul()
    {
        // Shows the single item from (0, 100, 0) and broadcasts OpenCardSoul, which this panel
        // also listens to for refreshing gold and diamonds.
        EndOfEffect(new Vector3(0, 100, 0));
        Messenger.Broadcast(CardSystemEvent.OpenCardSoul.ToString());
    }

    /// <summary>
    ///  玉牌抽取动画结束后 显示卡牌打开之后的状态
    /// </summary>
    private void OpenCard()
    {
        // Reveals the pack's card through the card view, passing _new != 0 as the conversion flag.
        // It hides the single slot and re-enables buttons 0.6 s later, replacing any pending
        // EnableButton.
        UpdateCard(curItem.cardModelId, (curItem._new != 0), curItem.convertNum);
        entityOneAwardItem.gameObject.SetActive(false);
        Messenger.Broadcast(CardSystemEvent.UpdateCard.ToString());
        GlobalData.PlayerVo.ClearMailCardVoList();
        if (IsInvoking("EnableButton"))
        {
            CancelInvoke("EnableButton");
        }
        Invoke("EnableButton", 0.6f);
    }

    /// <summary>
    /// 重置抽取产生的物品
    /// </summary>
    private void ResetAwards()
    {
        // Resets the single item and every ten-draw item when they exist; nothing is destroyed, so
        // the same items serve the next draw.
        if (entityOneAwardItem != null)
        {
            entityOneAwardItem.Reset();
        }

        if (listEntityTenAwardItems != null)
        {
            for (int i = 0; i < listEntityTenAwardItems.Count; i++)
            {
                CardBagItem entity = listEntityTenAwardItems[i];
				entity.Reset();
            }
        }

    }

    /// <summary>
    /// 更新抽卡动画后的显示
    /// </summary>
    private void UpdateCard(object cardModelId, object convert, object convertNum)
    {
        // Also reachable through ShowCardInfo. Its arguments arrive as objects and are cast to int
        // and bool here; convertNum is only passed on.
        goCardPanel.gameObject.SetActive(true);
        boolOpenEffectOver = false;
        PlayCardEffect();               //点亮玉牌确认后的动画
		// Looks the id up among owned cards first, then among mail cards.
		CardVO data = GlobalData.PlayerVo.GetCardVoByModelId((int)cardModelId);

		if(data == null)
		{
			data = GlobalData.PlayerVo.GetMailCardVoByGuid ((int)cardModelId);
		}
		else
		{
            // An owned card is copied, so the display can use quality 1 and the template star
            // without changing the player's card.
            CardVO cd = new CardVO();
            cd.CardModelId = data.CardModelId;
            cd.ConvertNum = data.ConvertNum;
            cd.CardQuality = 1;
            cd.CardStar = (short)data.FixedData.Star;
            cd.FixedData = data.FixedData;
            cd.CardAtrributeVo = data.CardAtrributeVo;
            data = cd;
		}

        // Quality and star are saved, replaced with the template values when convert is set,
        // displayed, then restored, so a mail card object keeps its own values after display.
        byte origin_CardQuality = data.CardQuality;
        short origin_CardStar = data.CardStar;

        if ((bool)convert)
	    {
			data.CardQuality = (byte)data.FixedData.QualityLevel;
			data.CardStar = (short)data.FixedData.Star;
	    }

        // Background image 1002 selects a different reveal sound.
        if(data.FixedData.BackGroundImage==1002)
        {
            AudioManager.Play(AudioEnum.Aduio_Open_YuanGu);
        }
        else
        {
            AudioManager.Play(AudioEnum.Audio_Noraml_Pumping_Card);
        }

        cardPrefabInfoManager.UpdateInfo(data, 1, 1);
        if ((bool)convert)
        {
            data.CardQuality = origin_CardQuality;
            data.CardStar = origin_CardStar;
        }

        cardConvertItem.gameObject.SetActive(false);
        // The card view tweens restart from their start state each time; the rotation tween's
        // finish handler decides how the reveal ends.
        tpCardPrefab.gameObject.SetActive(true);
        tpCardPrefab.PlayForward();
        labelConvert.gameObject.SetActive(false);
        tsCardPrefab.ResetToBeginning();
        tsCardPrefab.PlayForward();
        tpCardPrefab.ResetToBeginning();
        // SetOnFinished replaces the previous reveal's handler. The idle glow always starts; a
        // converting troop card then runs CardConvertEffect, which sets boolOpenEffectOver later,
        // while any other card sets it at once.
        tpCardPrefab.SetOnFinished(delegate()
        {
            PlayCardIdelEffect();       //玉牌闪动特效 
            if ((bool)convert && data.GetCardType() == CardDataType.Troop)    //如果是玉牌且已经抽取过
            {
                StartCoroutine(CardConvertEffect(data, convertNum));   //播放玉牌转化成金镑动画
            }
            else
            {
                boolOpenEffectOver = true;
            }
        });
    }

    /// <summary>
    /// After 0.5 s the card view hides and the conversion effect plays. 1.3 s later, 1.8 s after
    /// the spin ended, the panel may close and the converted item, count and text appear.
    /// </summary>
    private IEnumerator CardConvertEffect(CardVO cardData, object convertNum)
    {
        yield return new WaitForSeconds(0.5f);
        tpCardPrefab.gameObject.SetActive(false);

        PlayCardConvertEffect();
        yield return new WaitForSeconds(1.3f);
        boolOpenEffectOver = true;
        cardConvertItem.SetActive(true);
        SetComponent(cardData, convertNum);
        labelConvert.text = LS.Str("file_cs_NewCardBagModule_27") + convertNum + LS.Str("file_cs_NewCardBagModule_28");
        labelConvert.gameObject.SetActive(true);
    }


    /// <summary>
    /// Fills the convert item: the count as text, the icon of the item linked by the card's
    /// CardItemId, and a frame chosen from that item's quality with type 11.
    /// </summary>
    private void SetComponent(CardVO cardVo, object num)
    {
        lblConvertNum.text = num.ToString();
        //根据ID得到图标
        ItemVo vo = GlobalData.ItemDataMng.GetItemData(cardVo.FixedData.CardItemId);
        SpriteProxy.SetSpriteProxy(spriteIcon, vo.atlasType);
        spriteIcon.spriteName = vo.icon.ToString();

        //根据ID得到底框
        spriteFrame.spriteName = Util.Instance.GetArmFrameSpriteNameByQualityType((byte)vo.quality, 11);
    }
    /// <summary>
    /// 按钮启用
    /// </summary>
    private void EnableButton()
    {
        // Reverses DisableButton for the buy, exchange and award buttons, and also shows Mask, so
        // a click on it closes the award panel.
        btnExchange.isEnabled = true;
        btnBuyOne.isEnabled = true;
        btnBuyTen.isEnabled = true;
        btnGoldBuyOne.isEnabled = true;
        btnAwardAgain.gameObject.SetActive(true);
        btnAwardAgain.isEnabled = true;
        btnAwardBack.gameObject.SetActive(true);
        btnAwardBack.isEnabled = true;
        Mask.gameObject.SetActive(true);
    }

    /// <summary>
    /// 按钮禁用事件（保增代码排版清晰）
    /// </summary>
    private void DisableButton()
    {
        // Disables the buy and exchange buttons and hides the award panel's back, again and
        // OneAwardBackClick controls while a draw plays out.
        btnExchange.isEnabled = false;
        btnBuyOne.isEnabled = false;
        btnBuyTen.isEnabled = false;
        btnGoldBuyOne.isEnabled = false;
        OneAwardBackClick.SetActive(false);
        btnAwardAgain.isEnabled = false;
        btnAwardAgain.gameObject.SetActive(false);
        btnAwardBack.isEnabled = false;
        btnAwardBack.gameObject.SetActive(false);

    }

    /// <summary>
    ///   表现玉牌获得面板的效果
    /// </summary>
    private IEnumerator PlayRewardEffect()
    {
        // The effect is loaded on first use and again after CloseRewardEffect destroys it, because
        // a destroyed Unity object compares equal to null.
        yield return new WaitForSeconds(0.1f);
        if (goRewardEffect == null)
        {
            goRewardEffect = ResourceLoader.Instantiate("Effects/YT_pre/Effect_CKjiangli", rewardGameobject.gameObject);
            goRewardEffect.transform.localPosition = new Vector3(0, 43, 0);
            goRewardEffect.gameObject.SetActive(false);
        }
        goRewardEffect.gameObject.SetActive(true);
    }

    /// <summary>
    ///  关闭玉牌获得面板的效果
    /// </summary>
    private void CloseRewardEffect()
    {
        // Destroys the effect rather than hiding it, unlike the card effects below, which are kept
        // and toggled.
        if (goRewardEffect != null)
        {
            NGUITools.Destroy(goRewardEffect);
        }
    }

    /// <summary>
    ///  抽卡效果
    /// </summary>
    private void PlayCardEffect()
    {
        // Loaded once under goCardParent; after that only this method and CloseCardEffect toggle
        // it.
        if (goCardOpenEffect == null)
        {
            goCardOpenEffect = ResourceLoader.Instantiate("Effects/YT_pre/Effect_UIKck0", goCardParent);
            goCardOpenEffect.gameObject.SetActive(false);
        }
        goCardOpenEffect.gameObject.SetActive(true);
    }

    private void CloseCardEffect()
    {
        // Hides the open effect if it was ever created.
        if (goCardOpenEffect != null)
        {
            goCardOpenEffect.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 抽卡后，卡牌展示效果
    /// </summary>
    private void PlayCardIdelEffect()   //卡牌的展示效果
    {
        // Started from the card view's rotation finish handler; loaded once and toggled
        // afterwards.
        if (goCardIdelEffect == null)
        {
            goCardIdelEffect = ResourceLoader.Instantiate("Effects/YT_pre/Effect_UIKck01", goCardParent);
            goCardIdelEffect.gameObject.SetActive(false);
        }
        goCardIdelEffect.gameObject.SetActive(true);
    }

    /// <summary>
    /// 播放显示卡牌兑换时的效果
    /// </summary>
    private void PlayCardConvertEffect()
    {
        // Conversion effect used by CardConvertEffect; CloseCardIdelEffect hides it again.
        if (goCardConvertEffect == null)
        {
            goCardConvertEffect = ResourceLoader.Instantiate("Effects/YT_pre/Effect_UIkpfj", goCardParent);
            goCardConvertEffect.gameObject.SetActive(false);
        }
        goCardConvertEffect.gameObject.SetActive(true);
    }

    private void CloseCardIdelEffect()
    {
		// Called when the card view closes: plays the close sound and hides the idle and
		// conversion effects if they exist.
		AudioManager.Play(AudioEnum.Audio_Close_Button_Click);
        if (goCardIdelEffect != null)
        {
            goCardIdelEffect.gameObject.SetActive(false);
        }

        if (goCardConvertEffect != null)
        {
            goCardConvertEffect.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 更新显示金币和钻石数量
    /// </summary>
    private void UpdateGoldDiamond()
    {
        // Refreshed on Show and on the OpenCardSoul and UpdateCard events.
        labelOwnGold.text = GlobalData.PlayerVo.gold.ToString();    //标签 拥有的金币数
        labelOwnDiamond.text = GlobalData.PlayerVo.diamond.ToString();   //标签 拥有的钻石数
    }

    /// <summary> 
    /// 按下HOME键再返回游戏需要的方法 
    /// </summary> 
    void OnApplicationFocus(bool state)
    {
        // On regaining focus the card view can be closed, whatever point its reveal animation
        // reached; losing focus changes nothing.
        if (state)
        {
            boolOpenEffectOver = true;
        }
    }


    private void UpdateCup(int num)
    {
        // The first value, or any drop, is written directly; a rise counts up from LastCupNum; an
        // equal value changes nothing. Example: 5 followed by 8 counts through 6, 7 and 8.
        if (LastCupNum == -1 || num < LastCupNum)
        {
            LastCupNum = num;
            labelCup.text = num.ToString();
            return;
        }

        if (num > LastCupNum)
        {
            PlayNumUpEffect(labelCup, num);
        }

    }

    private void PlayNumUpEffect(UILabel label, int to)
    {
        StopCoroutine(NumUp(label, to));
        // Starts NumUp toward the new target value.
        StartCoroutine(NumUp(label, to));
    }

    private IEnumerator NumUp(UILabel label, int to)
    {

        // Every 0.01 s this increments LastCupNum and writes it to the label until it equals to,
        // then stops. Example: going from 5 to 8 takes three steps, about 0.03 s.
        while (LastCupNum <= to)
        {
            yield return new WaitForSeconds(0.01f);
            if (label == null)
            {
                StopCoroutine(NumUp(label, to));
                break;
            }

            label.text = (++LastCupNum).ToString();
            if (LastCupNum == to)
            {
                // The second tween starts from the first one's finish handler, so the label grows
                // to double size over 0.2 s and then returns to normal scale over another 0.2 s.
                TweenScale.Begin(label.gameObject, 0.2f, Vector3.one * 2f).SetOnFinished(() => { TweenScale.Begin(label.gameObject, 0.2f, Vector3.one); });
                StopCoroutine(NumUp(label, to));
                break;
            }
        }
    }

    /// <summary>
    /// 屏幕震动
    /// 屏幕震动中不能有背景音乐，所以在震动时要停止上一个音乐
    /// </summary>
    private void ShockScreen(float x = 1)
    {
        // Strength x scales both amplitudes, while the 0.45 duration and mode 3 stay fixed.
        // Example: x = 3 from the chest gives x 4.5 and y 15; x = 1 gives 1.5 and 5.
        ShockCameraParam param = new ShockCameraParam();
        param.x = 1.5f * x;
        param.y = 5f *x;
        param.last = 0.45f;
        param.mode = 3;
        Shock.OnShockScreen(param);
    }
}
