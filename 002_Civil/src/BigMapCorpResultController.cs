/*
 * Result dialog for a won battle that lays out reward items and cards one by one and then counts
 * experience and gold up on screen. BattleResult comes from the base class's network hook and only
 * on result 1 calls WarResutDo. WarResutDo reads the global output totals, stops if there are none
 * or their source is OTHER, takes the exp and gold totals from items 900106 and 900102, and starts
 * the GoodsTween coroutine. GoodsTween skips a fixed set of currency-like item ids, spawns the
 * other items and then the cards in a centred row, and finally calls Onfinish to start repeating
 * timers that raise the shown numbers. Close cancels those timers.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Civil.Const;
using Civil.Data.Card;
using Assets.Scripts.utils;
using Civil.CommonItem;

// ReSharper disable once CheckNamespace
// ReSharper disable once InconsistentNaming
public class BigMapCorpResultController : SimplyResult
{   
    /// <summary>
    /// 奖励
    /// </summary>
    private GameObject RewardContainer;
    /// <summary>
    /// Set by CorWarResult or QuartBattleResult and handed to WarResutDo.
    /// </summary>
    private bool resultValue;
    /// <summary>
    /// Number of one-second StartTime ticks so far; after three ticks the count-up is forced to its
    /// final values.
    /// </summary>
    private int count;
    /// <summary>
    /// 经验展示
    /// </summary>
    private int exp;
    /// <summary>
    /// 经验总量
    /// </summary>
    private int expTotal;
    /// <summary>
    /// 金币展示
    /// </summary>
    private int gold;
    /// <summary>
    /// 金币总量
    /// </summary>
    private int goldTotal;
    protected override void Start()
    {
        base.Start();
     
        RewardContainer    = transform.FindChild("Reward").gameObject;
    }

    void CorWarResult(object result, object isAgain)
    {
        // result must be a boxed bool; isAgain is not read.
        resultValue = (bool)result;
    }

    void QuartBattleResult(int result)
    {
        // A result of 1 counts as a win.
        bool isWin = result == 1;
        resultValue = isWin;
    }


    /// <summary>
    /// 胜负
    /// </summary>
    /// <param name="result">战斗结果的ID</param>
    void WarResutDo(bool result)
    {
        OutputTotalVO outputNodeTotal = GlobalData.OutputDataMng.OutputTotal;
        // With no totals, or totals from the OTHER source, nothing is spawned and the count-up
        // timers never start.
        if (outputNodeTotal == null || outputNodeTotal.Source==(int)Civil.Const.Battle.OutputSource.OTHER)
        {
			return;
        }
        if (outputNodeTotal.newItemList.Count > 0)
        {
            for (int i = 0, imax = outputNodeTotal.newItemList.Count; i < imax; i++)
            {
                ItemVo v = outputNodeTotal.newItemList[i];
                // If the same id appears more than once, the last entry's amount is kept.
                if (v.itemModelId == 900106)//经验道具
                {
                    expTotal = v.numb;
                }
                else if (v.itemModelId == 900102)//金币道具
                {
                    goldTotal = v.numb;
                }
            }
        }
        StartCoroutine(GoodsTween(outputNodeTotal.newItemList, outputNodeTotal.newCardList));
    }

    //停留时间
    void Onfinish()
    {
        // The exp and gold counters tick every 0.02 s, while StartTime ticks once a second to cap
        // the whole animation.
        InvokeRepeating("EXPTween", 0, 0.02f);
        InvokeRepeating("GoldTween", 0, 0.02f);
        InvokeRepeating("StartTime", 0, 1);
    }
    void StartTime()
    {
        // Ticks at 0, 1, 2 and 3 s raise count to 1, 2 and 3, and the fourth tick finds 3 > 2. At
        // about three seconds it stops all three timers and writes the exact totals, so large
        // totals jump to their end value.
        if (count > 2)
        {
            CancelInvoke("StartTime");
            CancelInvoke("EXPTween");
            CancelInvoke("GoldTween");
            ExpText.text = expTotal.ToString();
            GoldText.text = goldTotal.ToString();
        }
        else
            count++;
    }
    void EXPTween()
    {
        // Steps of 3 can overshoot (expTotal 10 gives 3, 6, 9, 12), so the exact total is written
        // once exp reaches or passes it.
        exp += 3;
        ExpText.text = exp.ToString();
        if (exp >= expTotal)
        {
            ExpText.text = expTotal.ToString();
            CancelInvoke("EXPTween");
        }
    }
    void GoldTween()
    {
        gold += 3;
        GoldText.text = gold.ToString();
        if (gold >= goldTotal)
        {
            GoldText.text = goldTotal.ToString();
            CancelInvoke("GoldTween");
        }
    }

    IEnumerator GoodsTween(List<ItemVo> list, List<CardVO> cardList)
    {
        float posX = 0;
        int listCount = list.Count;
        int cardListCount = cardList.Count;
        // Local count covering every item and card, including the filtered ones. It hides the
        // field of the same name.
        int count = listCount + cardListCount;

        // Counts only the entries that will be spawned; this number drives the centring below.
        int countShow = 0;//计算要展示的个数
        for (int i = 0; i < listCount; i++)
        {
            if (list[i].itemModelId == 900102 || list[i].itemModelId == 900103 ||
               list[i].itemModelId == 900104 || list[i].itemModelId == 900106 ||
               list[i].itemModelId == 900107 || list[i].itemModelId == 900108)
            {
                continue;
            }
            countShow++;
        }
        countShow += cardListCount;

        // The screen lock time is based on all entries, including the skipped ones, at 0.2 s each
        // plus one second.
        lockSceenTime = 0.2f * count + 1;
        float itemWidth = 150;
        float width = 0;
        // Centres the row on x = 0 with 150 units per slot. For 4 items, width = -(2 - 0.5) * 150
        // = -225, giving -225, -75, 75, 225. For 3 items, integer 3 / 2 = 1 gives -150, 0, 150.
        if (countShow % 2 == 0)
        {
            width = -1 * (countShow / 2 - 0.5f) * itemWidth;
        }
        else
        {
            width = -1 * (countShow / 2) * itemWidth;
        }
        int index = 0;//坐标索引
        // The first listCount values of i index items and the rest index cards at i - listCount.
        // The skip test applies only to items.
        for (int i = 0; i < count; i++)
        {
            // 共鸣勋章 神鉴勋章 英灵勋章 金币 荣誉勋章 WarEchelon 
            if (i < listCount && (list[i].itemModelId == 900102 || list[i].itemModelId == 900103 ||
                list[i].itemModelId == 900104 || list[i].itemModelId == 900106 ||
                 list[i].itemModelId == 900107 || list[i].itemModelId == 900108))
            {
                continue;
            }


            // Each spawned reward appears 0.2 s after the one before it.
            yield return new WaitForSeconds(0.2f);

            // index advances only for spawned entries, so skipped items leave no gaps in the row.
            posX = itemWidth * index + width;
            index++;
            GameObject Item = ResourceLoader.Instantiate("Prefabs/Result/Reward", RewardContainer);

            //道具
            if (i < listCount)
            {
                SetBagData(Item, list[i]);
            }
            //卡片
            else
            {
                SetCardData(Item, cardList[i-listCount]);
            }

            Item.transform.localPosition = new Vector3(posX, 0, 0);
            Item.transform.parent = RewardContainer.transform;
            Item.SetActive(true);

            // The pop-in tween is optional here and is restarted from its beginning when present.
            TweenScale tweenScale = Item.GetComponent<TweenScale>();
            if (tweenScale != null)
            {
                tweenScale.ResetToBeginning();
                tweenScale.PlayForward();
            }
        }

        // Short pause after the last reward before the exp and gold count-up begins.
        yield return new WaitForSeconds(0.5f);
        //金币经验
        Onfinish();
    }

    private void SetBagData(GameObject go, ItemVo vo)
    {
        ItemData ItemData = (ItemData)DATA.GetItemInFileById("item", vo.itemModelId);

        UISprite ItemIcon = go.transform.FindChild("ItemIcon").GetComponent<UISprite>();
        UISprite matrixStone = go.transform.FindChild("ItemIcon/ItemIcon").GetComponent<UISprite>();
        // The inner icon is hidden by default and shown only for matrix stones.
        matrixStone.gameObject.SetActive(false);

        // The NGUI colour tag from the quality wraps the name, and "[-]" closes it.
        string itemQualityColor = "[" + GameColorUtils.GetColorByQuality((byte)vo.quality) + "]";

        go.transform.FindChild("ItemName").GetComponent<UILabel>().text = itemQualityColor + ItemData.name + "[-]";
        go.transform.FindChild("ItemNum").GetComponent<UILabel>().text = vo.numb.ToString();
        if (ItemData.type == (byte)GoodsType.MATRIX_STONE)
        {
            CivilCommonItem.setMatrixStoneIcon(vo.itemModelId, ItemIcon, matrixStone);
            matrixStone.gameObject.SetActive(true);
        }
        else
        {
            ItemIcon.spriteName = vo.itemModelId.ToString();
        }

        UISprite ItemQuality = go.transform.FindChild("ItemQuality").GetComponent<UISprite>();
        // The frame uses the table quality and type, while the name colour uses the quality on the
        // item value.
        ItemQuality.spriteName = Util.Instance.GetArmFrameSpriteNameByQualityType((byte)ItemData.quality, ItemData.type);
        SpriteProxy.SetSpriteProxy(ItemIcon, vo.atlasType);
        ItemToolTipsItemManager itemToolTipsItemManager = ItemIcon.gameObject.AddComponent<ItemToolTipsItemManager>();
        // Type argument 0 marks this tooltip as an item; SetCardData passes 1 for cards.
        itemToolTipsItemManager.SetItemModuleId(vo.itemModelId, 0, 1);
    }

    private void SetCardData(GameObject go, CardVO vo)
    {
        string cardQualityColor = "[" + GameColorUtils.GetColorByQuality((byte)vo.CardStar) + "]";
        go.transform.FindChild("ItemName").GetComponent<UILabel>().text = cardQualityColor + vo.FixedData.Name + "[-]";
        go.transform.FindChild("ItemNum").GetComponent<UILabel>().text = "1";

        UISprite ItemIcon = go.transform.FindChild("ItemIcon").GetComponent<UISprite>();

        bool isHero = vo.GetCardType() == CardDataType.Skill;
        // Cards of the Skill type take their icon from the Role atlas and all others from the
        // Soldier atlas.
        AtlasType atlasType = isHero ? AtlasType.Role : AtlasType.Soldier;
        SpriteProxy.SetSpriteProxy(ItemIcon, atlasType);
        // Card icons are forced to a 90 by 90 size.
        ItemIcon.height = ItemIcon.width = 90;
        ItemIcon.spriteName = vo.FixedData.CardId.ToString();
        ItemToolTipsItemManager itemToolTipsItemManager = ItemIcon.gameObject.AddComponent<ItemToolTipsItemManager>();
        itemToolTipsItemManager.SetItemModuleId(vo.FixedData.CardId, 1, 1);
    }


    protected override void BattleResult(int result)
    {
        base.BattleResult(result);
        // The base call always resumes the battle playback, but rewards are shown only on result
        // 1.
        if (result != 1)
            return;

        WarResutDo(resultValue);
    }

    public override void Dispose()
    {
        base.Dispose();
    }


    protected override void CloseForm(GameObject obj)
    {
        base.CloseForm(obj);
    }

    protected override void Close()
    {
        base.Close();

        // Stops the timers so they do not keep writing labels after the dialog closes.
        CancelInvoke("StartTime");
        CancelInvoke("EXPTween");
        CancelInvoke("GoldTween");
    }
}
