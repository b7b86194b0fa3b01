/*
 * Shows a batch of rewards. Card rewards are revealed one at a time on a card effect panel, and
 * then every reward appears as a floating tooltip, or another window is told to continue.
 * SetCommonUseAward copies the rewards into listCard (cards only, Type 1) and listItem (all
 * rewards, cards included). After one frame, CreateAnimUnifyAward reveals the first card. Once the
 * finished animation sets isOpenEffectOver, each click on the card background hides the card and
 * calls CreateAnimUnifyAward again for the next one. When no card is left, cardAwardType picks the
 * final step, and Update destroys tooltips whose AwardTimer has run out.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Civil.Const;
using Civil.Data.Card;
using Civil.Data.Skill;

/// <summary>
/// 统一界面的获得奖励的封装
/// 
/// </summary>
public class UnifyAwardPanel : WindowLayerBase
{
    #region type
    /// <summary>
    /// Holds one reward. Type 1 marks a card. IconSpriteName carries a numeric id that the panel
    /// and the tooltip parse into an int, so a non-numeric value throws there. Count is shown as
    /// text after "X".
    /// </summary>
    public class UnifyAwardVo
    {
        int id;
        int type;
        string count;
        string extra;
        string iconSpriteName;
		byte isCardAcquire;

        public UnifyAwardVo(int mType, string mIconSpriteName, string mCount, string mExtra, byte cardAcquire)
        {
            type = mType;
            iconSpriteName = mIconSpriteName;
            count = mCount;
            extra = mExtra;
			isCardAcquire = cardAcquire;
        }

        /// <summary>
        /// Leaves isCardAcquire at its default 0, so a reward built this way never takes the
        /// fragment conversion path in SetCardData.
        /// </summary>
        public UnifyAwardVo(int mType, string mIconSpriteName, string mCount)
        {
            type = mType;
            iconSpriteName = mIconSpriteName;
            count = mCount;
            extra = string.Empty;
        }
		public byte IsCardAcquire{
			get {
				return isCardAcquire;
			}
			set {
				isCardAcquire = value;
			}
		}
        /// <summary>
        /// UnifyAwardTooltip.UpdateInfo sets this to the parsed id, and only for Type 0 rewards.
        /// </summary>
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        public int Type
        {
            get { return type; }
            set { type = value; }
        }
        public string Count
        {
            get { return count; }
            set { count = value; }
        }
        /// <summary>
        /// Read-only; it is empty when the three-argument constructor is used.
        /// </summary>
        public string Extra
        {
            get { return extra; }
        }
        public string IconSpriteName
        {
            get { return iconSpriteName; }
            set { iconSpriteName = value; }
        }
    }

    #region internalType
    //卡牌奖励类型
    public enum CardAwardType
    {
        /// <summary>
        /// Set in SetCommonUseAward. It decides what CreateAnimUnifyAward runs after the last card:
        /// Unity spawns tooltips, and TreasureChests hands over to the open treasure chest window.
        /// </summary>
        Unity,//统一的
        TreasureChests,//宝箱奖励的
    }
    #endregion

    /// <summary>
    /// Tracks how long one spawned tooltip stays alive. The clock starts in SetTip, not when the
    /// tooltip's move tween ends.
    /// </summary>
    public class AwardTimer
    {
        public AwardTimer()
        {
        }
        public float StarTime { get; private set; }
        public float LiftTime { get; private set; }
        public UnifyAwardTooltip Tip { get; private set; }

        public void SetTip(UnifyAwardTooltip tip, float liftTime)
        {
            StarTime = Time.time;
            LiftTime = liftTime;
            Tip = tip;
        }

        public void Dispose()
        {
            // Destroys the tooltip object after a 0.05 second delay and drops the reference.
            GameObject.Destroy(Tip.gameObject, 0.05F);
            Tip = null;
        }
        public bool IsDie()
        {
            // The comparison is strictly greater, so a tooltip created at time 10 with a life of 1
            // is removed by the first Update after time 11.
            return (Time.time > (StarTime + LiftTime));
        }
    }
    private delegate void VoidDelegate();
    #endregion type

    #region var
    /// <summary>
    /// Tooltip lifetime in seconds. PlayAnimAward raises any value below 0.5 to 0.5.
    /// </summary>
    public float TipLift = 1f;

    /// <summary>
    /// isOpenEffectOver gates OnClickEffectBg. It is false while a card animation runs and becomes
    /// true when the reveal, or the fragment conversion, finishes.
    /// </summary>
    private bool isOpenEffectOver = false, isInit;

    UISprite spriteFrame, spriteIcon;
    private GameObject prefabAward;

    private GameObject cardOpenEffectObj, cardIdelEffectObj,goCardConvertEffect;
    private GameObject cardItemObj;

    private GameObject transformCard;
    private Transform transformDrag, cardEffectPanel, cardEffectParent, cardEffectBg;
    private UILabel lblConvertNum,lblConvertTips;

    private TweenScale tweenScaleCard;
    private TweenRotation tweenRotationCard;

    /// <summary>
    /// listItem receives every reward and is cleared once tooltips are spawned. listCard receives
    /// only card rewards and is consumed from the front, one card per click.
    /// </summary>
    private List<UnifyAwardVo> listItem = new List<UnifyAwardVo>();
    private List<UnifyAwardVo> listCard = new List<UnifyAwardVo>();
    /// <summary>
    /// Live tooltips with their timers; Update removes the expired ones.
    /// </summary>
    private List<AwardTimer> awardList2 = new List<AwardTimer>();

    private GameObject gridAwardVo;
    private CardPrefabInfoManager behaviourCardPrefabInfoManager;
    /// <summary>
    /// Assigned once all cards are shown. It holds PlayAnimAward or PlayTreasureChestsAnimAward,
    /// depending on cardAwardType.
    /// </summary>
    private VoidDelegate goOnAnimation;//卡牌是否到执行下一步动画操作

    private CardAwardType cardAwardType;//卡牌奖励类型。
    #endregion var

    public override void Initialize()
    {
        isInit = true;
        cardAwardType = CardAwardType.Unity;
        transformDrag = transform.Find("Panel_Drag");
        gridAwardVo = transformDrag.Find("Grid").gameObject;
        transformCard = transform.Find("Panel_CardEffect/Sprite_BG/CardContainer").gameObject;
        prefabAward = transformDrag.Find("UnifyAward").gameObject;
        cardEffectPanel = transform.Find("Panel_CardEffect");
        // cardEffectPanel and cardEffectParent resolve to the same node, and the effects are
        // instantiated under it.
        cardEffectParent = transform.Find("Panel_CardEffect");
        cardEffectBg = transform.Find("Panel_CardEffect/Sprite_BG");

        this.spriteFrame = cardEffectBg.Find("ConvertItem/Sprite_Quality").GetComponent<UISprite>();
        this.spriteIcon = transform.Find("Panel_CardEffect/Sprite_BG/ConvertItem/Sprite_Icon").GetComponent<UISprite>();
        this.cardItemObj = transform.Find("Panel_CardEffect/Sprite_BG/ConvertItem").gameObject;
        this.lblConvertNum = transform.Find("Panel_CardEffect/Sprite_BG/ConvertItem/Label_Num").GetComponent<UILabel>();
        this.lblConvertTips = transform.Find("Panel_CardEffect/Sprite_BG/Label_Convert").GetComponent<UILabel>();

        // Clicks on the card background drive the card sequence forward.
        UIEventListener.Get(cardEffectBg.gameObject).onClick = OnClickEffectBg;
    }
    /// <summary>
    /// 开始进行下一步动画界面
    /// </summary>
    private void GoOnOpenTreasurChest()
    {
        //不为null 表示要进行自动执行动画操作 
        if (goOnAnimation != null)
        {
            goOnAnimation();
        }
    }

    /// <summary>
    /// 只能调用一次。
    /// </summary>
    /// <param name="awardList"></param>
    public void SetCommonUseAward(List<UnifyAwardVo> awardList,CardAwardType type = CardAwardType.Unity)
    {
        // Lets the panel be used without a prior Initialize call; Initialize also sets isInit
        // itself.
        if (!isInit)
        {
            Initialize();
            isInit = true;
        }
        gameObject.SetActive(true);

        transformDrag.gameObject.SetActive(true);
		transformCard.gameObject.SetActive(false);

		cardEffectPanel.gameObject.SetActive(false);
        this.cardAwardType = type;
        // A card reward is added to both lists, so it is revealed on the card panel and later also
        // gets a tooltip.
        for (int i = 0; i < awardList.Count; i++)
        {
            UnifyAwardVo awardVo = awardList[i];
            if (awardVo.Type == 1)
                listCard.Add(awardVo);
            listItem.Add(awardVo);
        }

        // Stays false until the last card is dismissed, when CreateAnimUnifyAward sets it back to
        // true.
        GameCommonValue.CanOpenRechargeGift = false;
        StartCoroutine(UpdateUnifyAward());
    }


    IEnumerator UpdateUnifyAward()
    {
        // Waits one frame after the panel objects above are activated, then builds the first card.
        yield return null;
        CreateAnimUnifyAward();
    }

    /// <summary>
    /// 构建动画操作
    /// </summary>
    private void CreateAnimUnifyAward()
    {
        // Each call takes the next card off the front. With three cards, three clicks pass before
        // the final step runs.
        if (listCard.Count > 0)
        {
            SetCardData(listCard[0]);
            listCard.RemoveAt(0);
        }
        else
        {
            // Released only after the last card, so the UI priority manager stays busy while cards
            // are shown.
            SingletonMono<UIPriorityManager>.Instance.busy = false;
            GameCommonValue.CanOpenRechargeGift = true;
            switch (this.cardAwardType)
            {
                case CardAwardType.Unity:
                    {
                        this.goOnAnimation = new VoidDelegate(this.PlayAnimAward);
                    }
                    break;
                case CardAwardType.TreasureChests:
                    {
                        this.goOnAnimation = new VoidDelegate(this.PlayTreasureChestsAnimAward);
                    }
                    break;
            }
            this.GoOnOpenTreasurChest();
        }
    }

    private void PlayTreasureChestsAnimAward()
    {
        // Does nothing when the treasure chest window is not on the window stack.
        OpenTreasureChestsPanel openTreasurePanel = WindowStack.Instance.GetWindow(WindowResId.OpenTreasureChestsPanel) as OpenTreasureChestsPanel;
        //打开下个显示页面的情况
        if (openTreasurePanel != null)
        {
            openTreasurePanel.ShowTreasureChest();
        }
    }
    private void PlayAnimAward()
    {
        // Returns early when there is nothing to show, so an empty list leaves older tooltips
        // where they are.
        if (listItem.Count <= 0) { return; }

        //把之前的界面数据进行提升处理
        //当前弹出界面结束后 上次留下的界面进行提升
        foreach (AwardTimer var in awardList2)
        {
            // Each older tooltip moves by one 90 unit row per new reward. With 3 new rewards,
            // every older tooltip target rises by 270, which keeps it clear of the new stack.
            var.Tip.SetMovePos(listItem.Count * 90.0f);
        }

        for (int i = 0; i < listItem.Count; i++)
        {
            // Each tooltip is a child of the grid, cloned from the hidden template and named by
            // its index.
            var it = NGUITools.AddChild(this.gridAwardVo.gameObject, this.prefabAward);
            NGUITools.SetActive(it, true);
            it.name = i.ToString();
            var itvo = NGUITools.AddMissingComponent<UnifyAwardTooltip>(it);
            itvo.UpdateInfo(listItem[i]);
            // Offsets of 0, 90 and 180 for the first three rewards stack them in rows 90 units
            // apart.
            itvo.SetMovePos(90.0f * i);

            AwardTimer t = new AwardTimer();
            t.SetTip(itvo, TipLift > 0.5f ? TipLift : 0.5f);
            awardList2.Add(t);
        }
        // Cleared so that a later call does not spawn the same rewards again.
        listItem.Clear();
    }

    protected override void Update()
    {
        // Iterates backward so RemoveAt does not shift entries that are still to be checked.
        for (int i = awardList2.Count - 1; i >= 0; --i)
        {
            AwardTimer tip = awardList2[i];
            if (tip.IsDie())
            {
                tip.Dispose();
                awardList2.RemoveAt(i);
            }
        }

    }
    private void SetCardData(UnifyAwardVo awardVo)
    {
        //进行面板打开操作 进去该处。
        isOpenEffectOver = false;

        NGUITools.SetActive(cardEffectPanel.gameObject, true);
		transformCard.gameObject.SetActive(true);
        // Puts the card panel one depth above the drag panel so the card draws over the tooltips.
        cardEffectPanel.GetComponent<UIPanel>().depth = transformDrag.GetComponent<UIPanel>().depth + 1;
        //播放卡牌起始动画效果。
        PlayCardEffect();

        //卡牌信息
        if (behaviourCardPrefabInfoManager == null)
        {
            // The card prefab is created for the first card only and reused for later cards, with
            // its tweens set up once.
            GameObject instantiateGameObj = ResourceLoader.Instantiate(Util.Instance.cardPrefabPath, transformCard.gameObject);//游戏对象资源
            this.behaviourCardPrefabInfoManager = instantiateGameObj.GetComponent<CardPrefabInfoManager>();//卡牌信息管理对象
            this.behaviourCardPrefabInfoManager.transform.localScale = new Vector3(0.01f, 0.01f, 1.0f);

            tweenRotationCard = NGUITools.AddMissingComponent<TweenRotation>(behaviourCardPrefabInfoManager.gameObject);
            tweenRotationCard.enabled = false;
            // Both tweens wait 0.7 seconds. Then, over 0.3 seconds, the card spins from two full
            // turns (720 degrees) to rest and grows from 0.01 to full size.
            tweenRotationCard.from = new Vector3(0, 0, 720);
            tweenRotationCard.to = Vector3.zero;
            tweenRotationCard.duration = 0.3f;
            tweenRotationCard.delay = 0.7f;

            tweenScaleCard = NGUITools.AddMissingComponent<TweenScale>(behaviourCardPrefabInfoManager.gameObject);
            tweenScaleCard.enabled = false;
            tweenScaleCard.from = new Vector3(0.01f, 0.01f, 1);
            tweenScaleCard.to = Vector3.one;
            tweenScaleCard.duration = 0.3f;
            tweenScaleCard.delay = 0.7f;
        }
        NGUITools.SetActive(behaviourCardPrefabInfoManager.gameObject, true);
        tweenRotationCard.PlayForward();

        CardVO cardvo = new CardVO();
        // The reward's IconSpriteName is parsed as the card skill id. Model id, quality and star
        // are copied from that fixed data.
        cardvo.FixedData = SkillDataManager.GetCardSkill(Convert.ToInt32(awardVo.IconSpriteName));
        cardvo.CardModelId = cardvo.FixedData.CardId;
        cardvo.CardQuality = (byte)cardvo.FixedData.QualityLevel;
        cardvo.CardStar = (short)cardvo.FixedData.Star;
        if (cardvo.FixedData.BackGroundImage == 1002)
            AudioManager.Play(AudioEnum.Aduio_Open_YuanGu);
        else
            AudioManager.Play(AudioEnum.Audio_Noraml_Pumping_Card);
        behaviourCardPrefabInfoManager.UpdateInfo(cardvo, 1, 2);

        // Rewinds both tweens so each reused card replays the full spin and growth from the start.
        tweenScaleCard.ResetToBeginning();
        tweenScaleCard.PlayForward();
        tweenRotationCard.ResetToBeginning();
        // Runs when the spin ends, about 1 second after it starts. Only then can a background
        // click advance, unless the conversion coroutine is started, which unlocks clicks later.
        tweenRotationCard.SetOnFinished(delegate
        {
            PlayCardIdelEffect();
            // Only an already owned troop card converts to fragments. Every other card
            // unlocks clicks at once.
            if (awardVo.IsCardAcquire == 1 && cardvo.GetCardType() == CardDataType.Troop)
            {
                StartCoroutine(CardConvertEffect(cardvo));
            }
            else
            {
                isOpenEffectOver = true;
            }
        });
    }

    /// <summary>
    /// Plays the card-to-fragment conversion. 0.5 seconds after the reveal, the card hides and the
    /// conversion effect starts. 1.3 seconds later, clicks are unlocked and the fragment item is
    /// shown with its count.
    /// </summary>
    IEnumerator CardConvertEffect(CardVO cardVo)
    {
        //延时执行卡牌转换为卡牌碎片操作。
        yield return new WaitForSeconds(0.5f);

        transformCard.gameObject.SetActive(false);
        PlayCardConvertEffect();
		
		//延时执行展示转换后的效果。
        yield return new WaitForSeconds(1.3f);
        isOpenEffectOver = true;
        cardItemObj.SetActive(true);
        lblConvertTips.gameObject.SetActive(true);
        ItemVo tempItemVo = GlobalData.ItemDataMng.GetItemData(cardVo.FixedData.CardItemId);
        SpriteProxy.SetSpriteProxy(this.spriteIcon, tempItemVo.atlasType);
        this.spriteIcon.spriteName = tempItemVo.icon.ToString();
        this.spriteFrame.spriteName = Util.Instance.GetArmFrameSpriteNameByQualityType((byte)tempItemVo.quality, 11);
        // The count is looked up by star plus one, so a 2 star card reads row 3 of card_convert.
        lblConvertNum.text = GetCardConvertNum(cardVo.CardStar + 1);
        lblConvertTips.text = LS.Str("file_cs_NewCardBagModule_27") + GetCardConvertNum(cardVo.CardStar + 1) + LS.Str("file_cs_NewCardBagModule_28");
    }

    /// <summary>
    /// 获得卡牌转换碎片个数。
    /// </summary>
    public string GetCardConvertNum(int cardStarts)
    {
        string cardConvertNum = string.Empty;
        // Returns null when card_convert has no row for the given id; the tips label then shows
        // its two text parts with nothing between them.
        Card_convertData cardCobertConfig = (Card_convertData)DATA.GetItemInFileById("card_convert", cardStarts);
        if (cardCobertConfig == null)
            return default(string);
        cardConvertNum = cardCobertConfig.number.ToString();

        return cardConvertNum;
    }
    private void PlayCardConvertEffect()
    {
        // Each effect object is instantiated once under cardEffectParent, kept inactive, and
        // reactivated for every card.
        if (goCardConvertEffect == null)
        {
            goCardConvertEffect = ResourceLoader.Instantiate("Effects/YT_pre/Effect_UIkpfj", cardEffectParent);
            goCardConvertEffect.gameObject.SetActive(false);
        }
        goCardConvertEffect.gameObject.SetActive(true);
    }
    private void PlayCardEffect()
    {
        if (cardOpenEffectObj == null)
        {
            cardOpenEffectObj = ResourceLoader.Instantiate("Effects/YT_pre/Effect_UIKck0", cardEffectParent);
            NGUITools.SetActive(cardOpenEffectObj, false);
        }

        cardOpenEffectObj.gameObject.SetActive(true);
        NGUITools.SetActive(cardOpenEffectObj, true);
    }

    private void PlayCardIdelEffect()
    {
        if (cardIdelEffectObj == null)
        {
            cardIdelEffectObj = ResourceLoader.Instantiate("Effects/YT_pre/Effect_UIKck01", cardEffectParent) as GameObject;
            cardIdelEffectObj.gameObject.SetActive(false);
        }

        cardIdelEffectObj.gameObject.SetActive(true);
    }

    /// <summary>
    /// 关闭卡片特效
    /// </summary>
    private void CloseCardIdelEffect()
    {
        if (cardIdelEffectObj != null)
        {
            // Clears the spin tween's finish callbacks so the callback of the card just dismissed
            // cannot run again.
            this.tweenRotationCard.onFinished.Clear();
            cardIdelEffectObj.gameObject.SetActive(false);
        }
        if (goCardConvertEffect != null)
            goCardConvertEffect.SetActive(false);
        if (cardOpenEffectObj != null)
            cardOpenEffectObj.gameObject.SetActive(false);
    }

    void OnClickEffectBg(GameObject go)
    {
        // Ignores clicks while the card or the conversion is still animating.
        if (!isOpenEffectOver) { return; }

        isOpenEffectOver = false;
        cardItemObj.SetActive(false);
        CloseCardIdelEffect();

        // Shrinks the reused card back to its starting size before the next card or the final
        // step.
        behaviourCardPrefabInfoManager.transform.localScale = new Vector3(0.01f, 0.01f, 1.0f);
        cardEffectPanel.gameObject.SetActive(false);
        lblConvertTips.gameObject.SetActive(false);
        // Moves on to the next card, or to the final step when no card is left.
        CreateAnimUnifyAward();
    }

    public override void Dispose()
    {

    }
}
