/*
 * Collects the results of one reward message into totals, a card list and an item list that the
 * reward display reads. SetData fills these from a C2001_GC_OUTPUT message and also builds
 * AwardString, a localized summary. SetOutPutData and SetBattleOutPutData set Source and pass
 * their reward list to GetOutPutType, which turns each typed entry into an ItemVo or a CardVO.
 * Each fill path calls Clear first, so an object always shows only the most recent message.
 * OutPutDataManager keeps a single instance of this class and refills it again and again.
 */
using System;
using System.Collections.Generic;

using Civil.Data.Card;
using Civil.Data.Skill;

/// <summary>
/// 返回总览产出数据VO(卡牌通用
/// </summary>
public class OutputTotalVO
{
    public OutputTotalVO()
    { }
    //来源
    public int Source;

    //产出模型
    public int OutputModelId;

    //总经验
    public int Exp;

    //总金钱
    public int Gold;

    //总钻石
    public int Diamond;

    //总战功
    public int Debris;
    //总卡魂
    public int CardSoul;

    //帮派币
    public int GangCoin;

    //粮草
    public int Ration;

    //军师功能模块
    public int StrategosModeId;

    //军师经验
    public int StrategosExp;

    //卡牌产出
    public List<CardVO> newCardList = new List<CardVO>();

    //新产出表  道具
    public List<ItemVo> newItemList = new List<ItemVo>();

    /// <summary>
    /// Stays empty unless SetData found at least one reward; it is then a localized prefix followed
    /// by the entries joined with commas.
    /// </summary>
    public string AwardString = string.Empty;

    /// <summary>
    /// The lists are cleared in place and not replaced, so any list reference a caller is holding
    /// becomes empty as well.
    /// </summary>
    public void Clear()
    {
        Source = 0;
        OutputModelId = 0;
        Exp = 0;
        Gold = 0;
        Diamond = 0;
        CardSoul = 0;
        Debris = 0;
        newCardList.Clear();
        newItemList.Clear();
        AwardString = string.Empty;
    }

    /// <summary>
    /// Resets everything, copies the currency totals from the message, then adds one "label x
    /// amount" piece for each positive total, item and card, before it builds AwardString.
    /// </summary>
    public void SetData(C2001_GC_OUTPUT value)
    {
        Clear();
        string baolueString = String.Empty;

        Source = value.source;
        OutputModelId = value.outputModelID;
        Exp = value.exp;
        Gold = value.gold;
        Diamond = value.diamond;
        Debris = value.meritoriousCoin;
        GangCoin = value.gangCoin;
        Ration = value.ration;

        // Only positive totals are listed: with Exp 50, Gold 0 and Diamond 3, the text gains the
        // exp piece and the diamond piece, each ending with a comma.
        if (Exp > 0) baolueString += LS.Str("file_cs_GameLabelConstant_2") + "x" + Exp + ",";
        if (Gold > 0) baolueString += LS.Str("file_cs_GameLabelConstant_3") + "x" + Gold + ",";
        if (Diamond > 0) baolueString += LS.Str("file_cs_GameLabelConstant_4") + "x" + Diamond + ",";
        if (Debris > 0) baolueString += LS.Str("file_cs_GameLabelConstant_5") + "x" + Debris + ",";
        if (GangCoin > 0) baolueString += LS.Str("file_cs_GameLabelConstant_5") + "x" + GangCoin + ",";
        if (Ration > 0) baolueString += LS.Str("file_cs_GameLabelConstant_5") + "x" + Ration + ",";

        // Both outputItemList and outputCardList must be non-null, because their Length is read
        // directly.
        for (int i = 0; i < value.outputItemList.Length; i++)
        {
            listOutputItem item = value.outputItemList[i];
            // ItemDataMng turns the message entry into an ItemVo, whose short description is added
            // to the summary.
            ItemVo vo = GlobalData.ItemDataMng.SetItemVo(item);
            newItemList.Add(vo);
            baolueString += vo.GetShortDescription() + ",";
        }

        for (int i = 0; i < value.outputCardList.Length; i++)
        {
            listOutputCard card = value.outputCardList[i];
            CardVO vo = new CardVO();
            vo.CardModelId = card.cardModelId;
            // Name and other fixed data come from SkillDataManager, while star and quality are
            // taken from the message entry.
            vo.FixedData = SkillDataManager.GetCardSkill(vo.CardModelId);
            vo.CardStar = card.cardStar;
            vo.CardQuality = card.cardQuality;
            newCardList.Add(vo);
            baolueString += vo.GetShortDescription() + ",";
        }

        // Removes the trailing comma: "Ax50,Bx3," becomes "Ax50,Bx3" after the prefix.
        if (!baolueString.Equals(String.Empty))
        {
            AwardString = LS.Str("file_cs_GameLabelConstant_7") + baolueString.Substring(0, baolueString.Length - 1);
        }
    }

    public void SetOutPutData(C2001_GC_OUTPUT_REWARD value)
    {
        Source = value.source;
        GetOutPutType(value.rewardList);
    }

    public void SetBattleOutPutData(C2004_GC_PLAYER_RESULT_FIGHT value)
    {
        Source = value.source;
        GetOutPutType(value.rewardList);

    }
    /// <summary>
    /// Turns each reward entry into an item or a card by its type code: type 5 becomes a card,
    /// types 1 to 4 and 6 to 10 become items, and any other code is skipped. For example, {type 3,
    /// id 2001, count 4} adds an ItemVo with numb 4, and {type 5, id 10060} adds one CardVO; the
    /// count of a card entry is not used.
    /// </summary>
    private void GetOutPutType(RewardList[] rewardList)
    {
        // Clearing here also resets Source, which both callers set just before this call.
        Clear();

        for (int i = 0, j = rewardList.Length; i < j; i++)
        {
            RewardList temp = rewardList[i];
            OutReward reward = new OutReward();

            reward.Type = temp.type;
            reward.Count = temp.count;
            reward.Id = temp.id;

            int EType = -1;
            switch (reward.Type)
            {
                case 1:
                    EType = 0;
                    break;
                case 2:
                    EType = 0;
                    break;
                case 3:
                    EType = 0;
                    break;
                case 4:
                    EType = 0;
                    break;
                case 5:
                    EType = 1;
                    break;
                case 6:
                    EType = 0;
                    break;
                case 7:
                    EType = 0;
                    break;
                case 8:
                    EType = 0;
                    break;
                case 9:
                    EType = 0;
                    break;
                case 10:
                    EType = 0;
                    break;
            }

            if (EType != -1)
            {
                switch (EType)
                {
                    case 0:
                        // The ItemVo comes from ItemDataMng by id, and its numb is then set to the
                        // reward count.
                        ItemVo vo = GlobalData.ItemDataMng.GetItemData(reward.Id);
                        vo.numb = reward.Count;
                        newItemList.Add(vo);
                        break;
                    case 1:
                        CardVO cardVo = new CardVO();
                        cardVo.CardModelId = reward.Id;
                        cardVo.FixedData = SkillDataManager.GetCardSkill(cardVo.CardModelId);
                        // Unlike SetData, star and quality come from the card's config data,
                        // because reward entries carry only type, id and count.
                        cardVo.CardStar = (short)cardVo.FixedData.Star;
                        cardVo.CardQuality = (byte)cardVo.FixedData.QualityLevel;
                        cardVo.CardAcquire = IsCardConvert(cardVo);
                        newCardList.Add(cardVo);
                        break;
                    default:
                        break;
                }

            }
        }

    }

    /// <summary>
    /// Looks up the card the player already has with the same model id, and returns 1 when that
    /// card's CardAcquire flag is 1, otherwise 0; the result is stored as the new card's
    /// CardAcquire.
    /// </summary>
    private byte IsCardConvert(CardVO cardData)
    {
        CardVO vo = GlobalData.PlayerVo.GetCardVoByModelId(cardData.CardModelId);
        if (vo.CardAcquire == 1)
        {
            return 1;
        }
        else
        {
            return 0;
        }
    }


    /// <summary>
    /// Holds the type, count and id copied from one RewardList entry while GetOutPutType converts
    /// it.
    /// </summary>
    public class OutReward
    {
        public int Type;
        public int Count;
        public int Id;
    }
}
