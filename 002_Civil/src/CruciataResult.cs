/*
 * Result dialog for a cruciata battle. Start hides the dialog, enables the star rule layer and
 * registers GC_RESULT for message 20191007; Close removes that handler and stops the timers.
 * BattleResult comes from the base class's network hook and shows stars on a win. For the war-god
 * battle type it also fills in star time ranges from the battle_result table, hides the reward
 * block and starts the help message coroutine. Then, for any result, it reads the output totals,
 * picks out exp and gold and runs GoodsTween, which spawns the other items in a centred row before
 * the count-up timers run.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Assets.Scripts.utils;

// ReSharper disable once CheckNamespace
// ReSharper disable once InconsistentNaming
public class CruciataResult : SimplyResult
{
    /// <summary>
    /// 奖励
    /// </summary>
    private GameObject RewardContainer;
    private Transform rewardLayer;
    /// <summary>
    /// 停留时间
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

    /// <summary>
    /// Replaced by each 20191007 message. The `as` cast sets it to null when the payload has
    /// another type.
    /// </summary>
    private C2019_GC_RESULT resultValue = new C2019_GC_RESULT();


    protected override void Start()
    {
        base.Start();

        RewardContainer = transform.FindChild("Reward2").gameObject;
        // The rule layer is looked up only once and cached.
        if (rewardLayer == null)
            rewardLayer = transform.FindChild("ResultGo/Win_Layer/Layer_guize");
        rewardLayer.gameObject.SetActive(true);

        //先隐藏
        gameObject.SetActive(false);
        // Paired with the NetService.Remove call in Close.
        NetService.Add(20191007, GC_RESULT);
    }

    void GC_RESULT(object val)
    {
        resultValue = val as C2019_GC_RESULT;
    }

    //停留时间
    void Onfinish()
    {
        InvokeRepeating("EXPTween", 0, 0.02f);
        InvokeRepeating("GoldTween", 0, 0.02f);
        InvokeRepeating("StartTime", 0, 1);
    }
    void StartTime()
    {
        // Ticks at 0, 1, 2 and 3 s; the fourth tick stops the animation and writes the exact
        // totals.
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
        // The check runs before the increment and the step is 1, so the count stops exactly on the
        // total. Timers tick every 0.02 s and StartTime cuts the animation at about three seconds,
        // so larger totals jump to their final value.
        if (exp >= expTotal)
        {
            CancelInvoke("EXPTween");
            return;
        }
        exp++;

        ExpText.text = exp.ToString();
    }
    void GoldTween()
    {
        if (gold >= goldTotal)
        {
            CancelInvoke("GoldTween");
            return;
        }
        gold ++;

        GoldText.text = gold.ToString();
    }

    private float GetPos(int curIndex, int maxPosNum)
    {
        float itemWidth = 130;
        // Centres maxPosNum slots 130 units apart around x = 0. For 3 slots, x2 = -195 + 65 =
        // -130, giving -130, 0, 130. For 4 slots, x2 = -195, giving -195, -65, 65, 195.
        float x2 = -1 * maxPosNum * itemWidth * 0.5f + itemWidth * 0.5f;
        return itemWidth * curIndex + x2;
    }

    IEnumerator GoodsTween(List<ItemVo> list)
    {
        // 共过滤要展示的鸣勋章 神鉴勋章 英灵勋章 金币 荣誉勋章 WarEchelon 

        List<ItemVo> listOutPut = new List<ItemVo>();
        int index = 0;
        for (int i = 0, imax = list.Count; i < imax; i++)
        {
            // Skips the same fixed set of currency-like item ids that have their own counters or
            // are not listed as rewards.
            if (list[i].itemModelId == 900102 || list[i].itemModelId == 900103 ||
                list[i].itemModelId == 900104 || list[i].itemModelId == 900106 ||
                 list[i].itemModelId == 900107 || list[i].itemModelId == 900108)
            {
                continue;
            }
            listOutPut.Add(list[i]);
            index++;
        }

        int count = listOutPut.Count;

        // Here the lock time counts only the shown items, at 0.2 s each plus one second.
        lockSceenTime = 0.2f * count + 1;

        float x = 0;
        for (int i = 0; i < count; i++)
        {
            // Each reward appears 0.2 s after the one before it.
            yield return new WaitForSeconds(0.2f);
            x = GetPos(i, count);
            GameObject item = ResourceLoader.Instantiate("Prefabs/Result/Reward", RewardContainer);
            setData(item, listOutPut[i]);
            item.transform.localPosition = new Vector3(x, 0);
            item.transform.parent = RewardContainer.transform;
            item.SetActive(true);
            TweenScale tweenScale = item.GetComponent<TweenScale>();
            tweenScale.ResetToBeginning();
            tweenScale.PlayForward();
        }

        yield return new WaitForSeconds(0.5f);
        Onfinish();
    }

    private void setData(GameObject go, ItemVo vo)
    {
        ItemData ItemData = (ItemData)DATA.GetItemInFileById("item", vo.itemModelId);
        UISprite ItemIcon = go.transform.FindChild("ItemIcon").GetComponent<UISprite>();
        UISprite ItemQuality = go.transform.FindChild("ItemQuality").GetComponent<UISprite>();

        string itemQualityColor = "[" + GameColorUtils.GetColorByQuality((byte)vo.quality) + "]";

        go.transform.FindChild("ItemName").GetComponent<UILabel>().text = itemQualityColor + ItemData.name + "[-]";
        go.transform.FindChild("ItemNum").GetComponent<UILabel>().text = vo.numb.ToString();
        // The icon comes from the item value's icon field, and the frame comes from its quality,
        // not from the table data.
        ItemIcon.spriteName = vo.icon.ToString();
        ItemQuality.spriteName = GameColorUtils.GetIconSpriteNameByQuality((byte)vo.quality);
        SpriteProxy.SetSpriteProxy(ItemIcon, vo.atlasType);
        ItemToolTipsItemManager itemToolTipsItemManager = ItemIcon.gameObject.AddComponent<ItemToolTipsItemManager>();
        // Type argument 0 marks the tooltip as an item.
        itemToolTipsItemManager.SetItemModuleId(vo.itemModelId, 0, 1);
    }

    protected override void BattleResult(int valeu)
    {
        base.BattleResult(valeu);

        var gcResult = GlobalData.SceneVo.GcPlayerResult;
        if (valeu == 1)
        {
            // Prefers the star count from the server result and falls back to the stored cruciata
            // star count when there is none.
            ShowStarByNum(gcResult != null ? gcResult.star : GlobalData.CruciataVO.currentStar);
        }

        if (gcResult != null && gcResult.battleType == (int) BattleType.CruciataShaowWar)
        {//战神赛
            StartCoroutine(ShowHelpResult(gcResult.datas));
            // Collects a min and max time for every battle_result row in dictionary enumeration
            // order. Entries 0–1, 2–3 and 4–5 go to Star1, Star2 and Star3, so at least three rows
            // are needed.
            var battle_resultOj = DATA.GetItemsByFilename("battle_result");
            var battleResultDic = (Dictionary<int,object>)battle_resultOj;
            var enumerator = battleResultDic.GetEnumerator();
            var timeList = new List<int>();
            while (enumerator.MoveNext())
            {
                var battle_resultData = enumerator.Current.Value as Battle_resultData;
                timeList.Add(battle_resultData.minTime);
                timeList.Add(battle_resultData.maxTime);
            }

            var star3LabelTime = transform.FindChild("ResultGo/Win_Layer/Layer_guize/Star3/Label").GetComponent<UILabel>();
            var star2LabelTime = transform.FindChild("ResultGo/Win_Layer/Layer_guize/Star2/Label").GetComponent<UILabel>();
            var star1LabelTime = transform.FindChild("ResultGo/Win_Layer/Layer_guize/Star1/Label").GetComponent<UILabel>();

            star1LabelTime.text = timeList[0] + "s-" + timeList[1] + "s";
            star2LabelTime.text = timeList[2] + "s-" + timeList[3] + "s";
            star3LabelTime.text = timeList[4] + "s-" + timeList[5] + "s"; 


            var rewardObj = transform.FindChild("ResultGo/Reward").gameObject;
            // For this battle type the reward block is hidden, though the reward items still go
            // into Reward2.
            rewardObj.gameObject.SetActive(false);
        }
        
        OutputTotalVO outputNodeTotal = GlobalData.OutputDataMng.OutputTotal;
        // Same stop as for a missing or OTHER-source output: no rewards and no count-up.
        if (outputNodeTotal == null || outputNodeTotal.Source==(int)Civil.Const.Battle.OutputSource.OTHER)
        {
            return;
        }
        if (outputNodeTotal.newItemList.Count > 0)
        {
            for (int i = 0, imax = outputNodeTotal.newItemList.Count; i < imax; i++)
            {
                ItemVo v = outputNodeTotal.newItemList[i];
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
        StartCoroutine(GoodsTween(outputNodeTotal.newItemList));
    }
    private IEnumerator ShowHelpResult(map[] otherDatas)
    {
        // Waits one second before showing the help line.
        yield return new WaitForSeconds(1f);
        var lblHelp = transform.FindChild("ResultGo/Label_Help").GetComponent<UILabel>();
        for (var i = 0; i < otherDatas.Length; i++)
        {
            // Only the first "war_god_help" entry is used. A value of "1" shows wargod_32 in
            // yellow; any other value shows wargod_33 in grey, filled with the max time of
            // battle_result row 3.
            if (otherDatas[i].key != "war_god_help") continue;
            lblHelp.gameObject.SetActive(true);
            var maxStar3 = (DATA.GetItemInFileById("battle_result", 3) as Battle_resultData).maxTime;
            lblHelp.text = otherDatas[i].value == "1" ? LS.Str("wargod_32") : string.Format(LS.Str("wargod_33"), maxStar3);
            lblHelp.color = otherDatas[i].value == "1" ? Color.yellow : Color.grey;
            break;
        }
    }
    protected override void Close()
    {
        base.Close();

        CancelInvoke("StartTime");
        CancelInvoke("EXPTween");
        CancelInvoke("GoldTween");
        // Paired with the NetService.Add call in Start.
        NetService.Remove(20191007, GC_RESULT);
    }
}
