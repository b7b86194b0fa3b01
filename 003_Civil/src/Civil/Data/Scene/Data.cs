/*
 * Holds the client-side data for a battle scene and for the logged-in player, filled from server
 * messages and table lookups. SceneVO.ParseSceneInfo records every control's camp, plus the local
 * player's camp, control id and camera. EntityVO.SetData reads those values through
 * GlobalData.SceneVo and GlobalData.PlayerVo to decide whether a troop is Mine, Ally or Enemy, so
 * the scene must be parsed before troops are set. Troops announced on ADD_TROOP before
 * GlobalData.IsBattleLoaded is true are cached by SceneVO and rebroadcast on be_battle_init, the
 * same event on which PlayerVO broadcasts its stored card and general data. PlayerVO also keeps
 * account values, experience, function switches and the card list, and both it and SceneVO attach
 * their Messenger listeners in Initialize and detach them in Dispose.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using Civil.Const;
using Civil.Data.Card;
using Civil.Data.Scene;
using Civil.Data.Skill;
using UnityEngine;

using Object = System.Object;
using Debug = UnityEngine.Debug;

/// <summary>
///   读表的自动化数据类，目前还是使用自动生成的数据类
/// </summary>
[CustomLuaClass]
public class EntityVO
{
    public FightStateType FightState
    {
        get
        {
            return fightState;
        }
        set
        {
            fightState = value;
        }
    }

    /// <summary>
    /// Exposes BType as its underlying integer, so callers get the enum's numeric value rather than
    /// the enum itself.
    /// </summary>
    public int TroopType
    {
        get { return (int)BType; }
    }

    /// <summary>
    /// True only for the three building kinds ArrowTower, MainBuilding and Granary; every other
    /// BType counts as a non-building troop.
    /// </summary>
    public bool IsBuilding
    {
        get
        {
			return (BType == BForce.ArrowTower) ||
                   (BType == BForce.MainBuilding) ||
					(BType == BForce.Granary);
        }
    }

    /// <summary>
    /// Starts as Mine and is recomputed in SetData from the control id and camp, so a troop that
    /// never passes through SetData stays Mine.
    /// </summary>
    public Force BelongForce = Force.Mine;
    /// <summary>
    /// Replaced as a whole by SetTroopBuffs and edited one entry at a time by AddBuff and
    /// RemoveBuff.
    /// </summary>
    public List<Buff_S> Buffs = new List<Buff_S>();

    /// <summary>
    /// AddState appends without checking for an existing entry, so the same state id can appear
    /// more than once, and RemoveStateById takes out only the first match.
    /// </summary>
    public List<C2004_GC_ADD_FIGHT_STATE> StateList = new List<C2004_GC_ADD_FIGHT_STATE>();

    /// <summary>
    /// Set only in SetData, where it is true whenever the troop table's rotation column is nonzero.
    /// </summary>
    public bool IsAttackRotation { get; private set; }

    /// <summary>
    /// The Current and Target coordinates return the NoRevise fields unchanged; SetData has already
    /// stored those as half of the server values.
    /// </summary>
    public float CurrentX
    {
        get { return NoReviseX; }
    }

    public float CurrentY
    {
        get { return NoReviseY; }
    }

    public float TargetX
    {
        get { return NoReviseTargetX; }
    }

    public float TargetY
    {
        get { return NoReviseTargetY; }
    }

    /// <summary>
    /// True when the server message carries a nonzero callId.
    /// </summary>
    public bool IsCall;

    public int CampId;
    public int ControlId;

    public float NoReviseTargetX;
    public float NoReviseTargetY;
    public float NoReviseX;
    public float NoReviseY;
    public int SkillId;
    public int TroopBaseId;
    public bool isHasBroken;
    public int TroopAiId;
    public string attackTemple;
    public int VisualId;
    public int base_skill;
    public int controlType;
    public byte direction;
    public long moveTime;
    public float Ap;
    public float Appt;
    public float As;
    public float Aspt;
    public float BHPT;
    public BForce BType;
    public int BaseId;
    public float Bkpt;
    public float Ccpt;
    public int CurHP;
    public float Dept;
    public float Dpc;
    public float Dr;
    public float Drpt;

    public float For;

    public float Forpt;
    public float Hppt;
    public int Level;
    public float MaxHp;
    public string Name;
    public int Quality;

    public float Sbpt;

    public float Sd;
    public float Sdpt;
    public float Sp;
    public float Sppt;
    public int Vi;
    public int Vipt;
    public int Wd;
    public int Wdpt;

    protected FightStateType fightState;
    /// <summary>
    /// Baselines captured by a non-update SetTroopAttribut pass; update passes compare incoming
    /// values against them and never overwrite them.
    /// </summary>
    private float OldAp;
    private float OldAs;
    private float OldSd;
    private float OldCcpt;
    private float OldDept;
    private float OldBkpt;
    private float OldDrpt;

    private static Dictionary<string, int> mx;

    /// <summary>
    /// Precondition: GlobalData.SceneVo must already hold this troop's control (via
    /// ParseSceneInfo), and GlobalData.PlayerVo must hold its controlId and camp. Otherwise CampId
    /// keeps its previous value and the force test below can misclassify the troop.
    /// </summary>
    public void SetData(C2002_GC_ADD_TROOP val)
    {
        IsCall = val.callId != 0;
        VisualId = val.visualId;
        ControlId = val.controlId;
        BaseId = val.troopBaseId;
        Level = val.level;
        Quality = val.quality;

        var troopData = (TroopData)DATA.GetItemInFileById("troop", BaseId);
        // model_id is turned into text and parsed, which works whatever its declared type as long
        // as its text is an integer. TroopBaseId then holds the model id used for the TroopDataMng
        // lookup below, not the table key BaseId.
        TroopBaseId = int.Parse(troopData.model_id + string.Empty);
        isHasBroken = troopData.broken == 1;
        TroopAiId = troopData.ai;
        attackTemple = troopData.skill_code;
        Name = troopData.name;

        // A skill_id of "-" means no skill and maps to 0; any other text must be a valid integer
        // or int.Parse throws.
        SkillId = troopData.skill_id == "-" ? 0 : int.Parse(troopData.skill_id);
        // Server coordinates are halved before storage, e.g. x 40 and targetX 90 become NoReviseX
        // 20 and NoReviseTargetX 45.
        NoReviseX = val.x*0.5f;
        NoReviseY = val.y*0.5f;
        NoReviseTargetX = val.targetX*0.5f;
        NoReviseTargetY = val.targetY*0.5f;
        direction = val.d;
        moveTime = val.moveTime;
        CurHP = val.hp;

        IsAttackRotation = (troopData.rotation == 0) ? false : true;

        // This pass runs with isUpdate false, so it records the Old* baselines and broadcasts no
        // change text.
        SetTroopAttribut(val.troopAttrList);

        // An unknown controlId leaves CampId unchanged, which is 0 on a new object.
        var vo = GlobalData.SceneVo.GetControlVO(ControlId);
        if (vo != null)
            CampId = vo.campId;

        // The control id is tested first, so the player's own troops are Mine even though they
        // share the player's camp. For example, with the player on control 3 in camp 1, a troop of
        // control 3 is Mine, control 5 in camp 1 is Ally, and control 5 in camp 2 is Enemy.
        var playerVo = GlobalData.PlayerVo;
        if (ControlId == playerVo.controlId)
            BelongForce = Force.Mine;
        else if (CampId == playerVo.camp)
            BelongForce = Force.Ally;
        else
            BelongForce = Force.Enemy;

        // BType comes from TroopDataMng keyed by the model id TroopBaseId, not by BaseId.
        var troop = GlobalData.TroopDataMng.GetTroopData(TroopBaseId);
        BType = troop.Type;

        SetTroopAttribut(val.troopAttrList);
        // Replaces any buffs held from earlier with the message's buff list.
        SetTroopBuffs(val.buffList);
    }

    /// <summary>
    /// MaxHp is a float, so the int max is widened on assignment.
    /// </summary>
    public void SetTroopHP(int curr, int max)
    {
        CurHP = curr;
        MaxHp = max;
    }

    /// <summary>
    ///   处理buff的属性计算
    /// </summary>
    /// <param name="attrs"></param>
    public void SetTroopAttribut(listTroopAttrs[] attrs, bool isUpdate = false)
    {
        // Each entry is matched by the string form of its attrId. Ids not named in the switch are
        // ignored, and later entries with the same id overwrite earlier ones.
        for (var i = 0; i < attrs.Length; ++i)
        {
            var attr = attrs[i];
            var attrId = attr.attrId.ToString();
            var value = attr.attrValue;
            switch (attrId)
            {
                // With isUpdate false the value silently becomes the baseline OldAp. With isUpdate
                // true, change text is raised only when the value differs from the baseline, and
                // the amount is measured from the current Ap. Example: baseline 100, Ap 100,
                // update 120 broadcasts +20; a second update of 120 still differs from the
                // baseline but gives 120 - 120 = 0, which CheckAttrChang suppresses.
                case "atk":
                    if (isUpdate)
                    {
                        if (value != OldAp) CheckAttrChang(value - Ap, attrId);
                    }
                    else
                    {
                        OldAp = value;
                    }
                    Ap = value; break;
                case "as":
                    if (isUpdate)
                    {
                        if (value != OldAs) CheckAttrChang(value - As, attrId);
                    }
                    else
                    {
                        OldAs = value;
                    }
                    As = value; break;
                // hp and ms are stored directly, with no baseline and no change text; hp is cast
                // to int before landing in the float MaxHp, dropping any fraction.
                case "hp":
                    MaxHp = (int)value; break;
                case "sd":
                    if (isUpdate)
                    {
                        if (value != OldSd) CheckAttrChang(value - Sd, attrId);
                    }
                    else
                    {
                        OldSd = value;
                    }
                    Sd = value; break;
                case "ms":
                    Sp = value; break;
                case "crit":
                    if (isUpdate)
                    {
                        if (value != OldCcpt) CheckAttrChang(value - Ccpt, attrId);
                    }
                    else
                    {
                        OldCcpt = value;
                    }
                    Ccpt = value; break;
                case "dg":
                    if (isUpdate)
                    {
                        if (value != OldDept) CheckAttrChang(value - Dept, attrId);
                    }
                    else
                    {
                        OldDept = value;
                    }
                    Dept = value; break;
                // Here and in drpt the amount is measured from the baseline rather than the
                // current value. With baseline 10, every update of 15 broadcasts +5 again, not
                // just the first.
                case "bk":
                    if (isUpdate)
                    {
                        if (value != OldBkpt) CheckAttrChang(value - OldBkpt, attrId);
                    }
                    else
                    {
                        OldBkpt = value;
                    }
                    Bkpt = value; break;
                case "drpt":
                    if (isUpdate)
                    {
                        if (value != OldDrpt) CheckAttrChang(value - OldDrpt, attrId);
                    }
                    else
                    {
                        OldDrpt = value;
                    }
                    Drpt = value; break;
                default: break;
            }
        }
    }

    /// <summary>
    /// Broadcasts be_flow_att_text with the troop's VisualId, the signed change and the attribute
    /// name; a zero change sends nothing.
    /// </summary>
    private void CheckAttrChang(float p, string attrId)
    {
        // 如果有变化， 大于飘属性文字.
        if (p != 0)
        {
            Messenger.Broadcast(BattleEvent.be_flow_att_text.ToString(), VisualId, p, attrId);
        }
    }

    /// <summary>
    ///   处理buff相关信息
    /// </summary>
    /// <param name="buffs"></param>
    public void SetTroopBuffs(object[] buffs)
    {
        // Clearing first makes the list mirror the incoming array exactly; an empty array leaves
        // the troop with no buffs.
        Buffs.Clear();
        for (var i = 0; i < buffs.Length; ++i)
        {
            // Every element must be a listBuff; any other object becomes null here and its fields
            // cannot be read.
            var src = buffs[i] as listBuff;
            var buff = new Buff_S();
            buff.BuffId = src.effectId;
            buff.BuffGuid = src.effectModelId;
            buff.TargetId = src.attackId;
            buff.BeginTime = src.beginTime;
            buff.EndTime = src.endTime;
            Buffs.Add(buff);
        }
    }

    /// <summary>
    /// Removes and returns the first buff with a matching BuffGuid. When none matches it returns a
    /// new default Buff_S, so callers must tell the two cases apart by its fields.
    /// </summary>
    public Buff_S RemoveBuff(int buffguid)
    {
        for (var i = 0; i < Buffs.Count; ++i)
        {
            var buff = Buffs[i];
            if (buffguid == buff.BuffGuid)
            {
                // Removing inside the loop is harmless because the method returns at once.
                Buffs.Remove(buff);
                return buff;
            }
        }
        return new Buff_S();
    }

    public void AddBuff(Buff_S buff)
    {
        Buffs.Add(buff);
    }

    public void AddState(C2004_GC_ADD_FIGHT_STATE state)
    {
        StateList.Add(state);
    }

    /// <summary>
    /// Only the first entry with the id is removed; duplicates added through AddState stay.
    /// </summary>
    public void RemoveStateById(int stateId)
    {
        for (var i = 0; i < StateList.Count; ++i)
        {
            if (StateList[i].state == stateId)
            {
                StateList.RemoveAt(i);
                break;
            }
        }
    }

    public bool HasStateById(int stateId)
    {
        for (var i = 0; i < StateList.Count; ++i)
        {
            if (StateList[i].state == stateId)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Because of the Conditional attribute, calls to Log are compiled out unless the TRACE_ON
    /// symbol is defined.
    /// </summary>
    [System.Diagnostics.Conditional("TRACE_ON")]
    protected void Log(string msg)
    {
        Debug.Log(msg);
    }
}

namespace Civil.Data.Scene
{
    /// <summary>
    /// Account-level state of the logged-in player, on top of the scene fields in ScenePlayerVO. It
    /// covers currencies, power, experience, function switches and owned cards, plus the card and
    /// general data handed to the battle on be_battle_init.
    /// </summary>
    public class PlayerVO : ScenePlayerVO
    {
        public int gold;
        public int diamond;

        /// <summary>
        /// 这是 载入 地图时的 仓库。。。
        /// </summary>
        public int LastProvision;

        /// <summary>
        /// Paired with LastProvision and written together with it through Do_UpdateProvision.
        /// </summary>
        public int UpdateProvision;
        public bool isDiamondGrowthByStep;
        public bool isGoldGrowthByStep;
        public bool isPowerGrowthByStep;
        public delegate void UpdateInt(int _int);
        public event UpdateInt UpdateCupEvent;
        private int _cup;
        public string gangName;
        public int server;

        /// <summary>
        ///   整体体力
        /// </summary>
        public int CurrPower;

        public int MaxPower;

        /// <summary>
        /// Null until SetFunctionState receives non-null data; IsFunctionOpen treats a null list as
        /// every function closed.
        /// </summary>
        private ListFunStatus[] funStatusList;

        /// <summary>
        ///   玩家是否重命名过
        /// </summary>
        public byte hasRenamePlayerName { get; set; }

        /// <summary>
        ///   公会是否重命名过
        /// </summary>
        public byte hasRenameGangName { get; set; }

        /// <summary>
        /// The setter raises UpdateCupEvent on every assignment, even when the value does not
        /// change.
        /// </summary>
        public int cup
        {
            get { return _cup; }

            set
            {
                this._cup = value;
                if (UpdateCupEvent != null)
                    UpdateCupEvent(_cup);
            }
        }

        public bool isRestPos = false;

        /// <summary>
        ///   剩余次数
        /// </summary>
        public int RemainingPurchaseFatigueTime { get; set; }

        /// <summary>
        ///   已购买体力总次数
        /// </summary>
        public int TotalPurchaseFatigueTime { get; set; }

        /// <summary>
        ///   钻石扫荡的 CD
        /// </summary>
        public long DiamondTime { get; set; }

        /// <summary>
        ///   金币扫荡的CD
        /// </summary>
        public long GoldTime { get; set; }

        public int DiamondCount { get; set; }

        public int TenDiamondCount { get; set; }

        /// <summary>
        ///   已经获取的 金币扫荡的总次数
        /// </summary>
        public int GoldCount { get; set; }

        /// <summary>
        ///   剑（兑换用）
        /// </summary>
        public int Sword { get; set; }

        /// <summary>
        ///   进入掠夺面板 的时候的 器物个数
        /// </summary>
        public int ExtractSize;

        /// <summary>
        ///   兵力，用于土地战
        /// </summary>
        public int Basis;

        /// <summary>
        ///   土地战 杀敌数
        /// </summary>
        public int KillEnemyNumber;

        /// <summary>
        ///   土地战，开始战斗的时间
        /// </summary>
        public int StartFightTime;

        /// <summary>
        ///   等级
        /// </summary>
        public int Level { get; set; }

        /// <summary>
        ///   将领Id
        /// </summary>
        public int GeneralId;

        /// <summary>
        ///   经验
        /// </summary>
        public int Experience { get; set; }

        /// <summary>
        ///   升级经验
        /// </summary>
        public int UpgradeExp { get; set; }

        /// <summary>
        ///   这次获得的经验
        /// </summary>
        public int ThisTimeGetExp { get; set; }

        /// <summary>
        /// Stored as plain objects and passed unchanged in the be_battle_init broadcasts;
        /// ClearBattleData resets both to null.
        /// </summary>
        public Object initCardsData = null;
        public Object initGeneralData = null;

        private readonly List<CardVO> cards = new List<CardVO>();

        /// <summary>
        /// Rebuilds the card list from a full server snapshot. Because cards is cleared first, the
        /// lookup below only finds a card added earlier in this same message, so a repeated
        /// cardModelId updates one CardVO instead of adding a second.
        /// </summary>
        public void SetCardListDataFromServer(C2007_GC_CARD_INFO data)
        {
            cards.Clear();
            foreach (var cardDTO in data.cardList)
            {
                // Cards with no skill data are dropped, which keeps every stored CardVO's
                // FixedData non-null for GetCardVoByCardSoulId.
                var fixedData = SkillDataManager.GetCardSkill(cardDTO.cardModelId);
                if (fixedData == null)
                    continue;
                var cardVO = GetCardVoByModelId(cardDTO.cardModelId);
                if (cardVO == null)
                    cardVO = new CardVO();
                cardVO.FixedData = fixedData;
                cardVO.CardModelId = cardDTO.cardModelId;
                cardVO.CardStar = cardDTO.cardStar;
                cardVO.CardQuality = cardDTO.cardQuality;
                cardVO.CardGrade = cardDTO.grade;
                cardVO.CardSword = cardDTO.cardSword;
                cardVO.CardAcquire = cardDTO.cardAcquire;
                cardVO.CardMark = cardDTO.cardMark;
                cardVO.ConvertNum = cardDTO.convertNum;
                cardVO.CardItemNum = cardDTO.cardItemNum;
                cardVO.RisingStarNum = cardDTO.risingStarNum;
                cardVO.CardRedHot = cardDTO.cardRedHot;
                var sb = string.Empty;
                for (int i = 0, length = cardDTO.equipList.Length; i < length; i++)
                {
                    var j = cardDTO.equipList[i];
                    // Equipment ids are copied by position, so EquipList must be at least as long
                    // as the incoming equipList.
                    cardVO.EquipList[i] = j.itemId;
                    sb += j.itemId + ",";
                }
                for (int i = 0, length = cardDTO.attrList.Length; i < length; i++)
                {
                    var i1 = cardDTO.attrList[i];
                    cardVO.tempAttrValue.SetTotalValue(cardVO.CardAtrributeVo.GetAttributeValueVo(i1.attrId),
                        i1.attrValue);
                }
                // Guards against adding the same object twice when a model id repeats in the
                // message.
                if (!cards.Contains(cardVO))
                    cards.Add(cardVO);
             }

        }

        /// <summary>
        /// Applies pub results to cards already owned; entries that are null or have type 0 are
        /// skipped. Lookups go through GlobalData.PlayerVo, and each remaining cardModelId must
        /// already be in that list, since a missing card comes back null.
        /// </summary>
        public void SetGetCardListDataFromServer(C2020_GC_PUB_DRINK data)
        {

            foreach (var j in data.cardAddList)
            {
                if (j != null)
                {
                    if (j.type == 0)
                        continue;
                    var card = GlobalData.PlayerVo.GetCardVoByModelId(j.cardModelId);
                    // The flag is inverted: _new equal to 1 clears IsNew, and any other value sets
                    // it.
                    if (j._new == 1)
                        card.IsNew = false;
                    else
                        card.IsNew = true;
                    card.CardAcquire = j.cardAcquire;
                    card.CardMark = j.cardMark;
                    card.CardRedHot = j.cardRedHot;
                }

            }
        }

        /// <summary>
        /// Updates already-owned cards from an add-card message; each cardModelId must already
        /// resolve through GlobalData.PlayerVo.
        /// </summary>
        public void SetGetCardListDataFromServer(C2007_GC_ADD_CARD data)
        {

            foreach (var cardDTO in data.cardList)
            {
                var card = GlobalData.PlayerVo.GetCardVoByModelId(cardDTO.cardModelId);
                // A cardAcquire of 0 marks the card as new; any other value marks it as seen.
                if (cardDTO.cardAcquire == 0)
                    card.IsNew = true;
                else
                    card.IsNew = false;
                card.CardStar = cardDTO.cardStar;
                card.CardAcquire = cardDTO.cardAcquire;
                card.CardMark = cardDTO.cardMark;
                card.CardRedHot = cardDTO.cardRedHot;
            }
        }

        /// <summary>
        /// A null message keeps the previous list instead of clearing it.
        /// </summary>
        public void SetFunctionState(C2001_GC_GET_FUNCTION_STATUS data)
        {
            if(null != data)
                funStatusList = data.funStatusList;
        }

        /// <summary>
        /// The first entry whose key equals the enum's integer value decides: state 1 means open,
        /// any other state means closed. A missing key or no list yields false.
        /// </summary>
        public bool IsFunctionOpen(FunctionStateType type)
        {
            var key = (int)type;
            if (funStatusList != null)
            {
                for (var i = 0; i < funStatusList.Length; i++)
                {
                    if (funStatusList[i].key == key)
                    {
                        return funStatusList[i].state == 1;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the live list itself, so changes made by callers alter the player's cards.
        /// </summary>
        public List<CardVO> GetCardsList()
        {
            return cards;
        }

        /// <summary>
        /// A modelId of 0 never matches, so it always yields null.
        /// </summary>
        public CardVO GetCardVoByModelId(int modelId)
        {
            return cards.FirstOrDefault(card => card.CardModelId == modelId && modelId != 0);
        }

        /// <summary>
        /// Matches through FixedData.CardItemId; a soulId of 0 always yields null.
        /// </summary>
        public CardVO GetCardVoByCardSoulId(int soulId)
        {
            return cards.FirstOrDefault(card => card.FixedData.CardItemId == soulId && soulId != 0);
        }

        private readonly List<CardVO> mailCards = new List<CardVO>();

        /// <summary>
        /// A model id that is not owned, including 0, resolves to null, logs an error and removes
        /// nothing.
        /// </summary>
        public void Delete1Card(int id)
        {
            CardVO vo = GlobalData.PlayerVo.GetCardVoByModelId(id);
            if (cards.Contains(vo))
                cards.Remove(vo);
            else
            {
                Debug.LogError("指定删除的卡牌不存在");
            }
        }

        public void DeleteCards(int[] cardModelIds)
        {
            for (int i = 0; i < cardModelIds.Length; i++)
            {
                Delete1Card(cardModelIds[i]);
            }
        }

        /// <summary>
        /// Compares the long guid against each card's CardModelId; no match returns null.
        /// </summary>
        public CardVO GetMailCardVoByGuid(long guid)
        {
            for (int i = 0, length = mailCards.Count; i < length; ++i)
            {
                CardVO cardVO = mailCards[i];
                if (cardVO.CardModelId == guid)
                {
                    return cardVO;
                }
            }
            return null;
        }

        public void ClearMailCardVoList()
        {
            mailCards.Clear();
        }


        /// <summary>
        /// Copies the login snapshot. The message's silver is stored in gold and its gold in
        /// diamond. Gang id, gang coin and VIP level go to GangDataMng and VipMng rather than this
        /// object.
        /// </summary>
        public void setPlayerBaseData(C2001_GC_LOGIN value)
        {
            playerId = value.playerId;
            playerName = value.playerName;
            country = value.country;
            gold = value.silver;
            diamond = value.gold;
            GlobalData.GangDataMng.gangId = value.gangId;
            GlobalData.GangDataMng.gangCoin = value.gangCoin;
            gangName = value.gangName;
            server = value.server;
            Basis = value.basis;
            Level = value.level;
            GlobalData.VipMng.CurrentVipLevel = value.vipLevel;
            CurrPower = value.ration;
            MaxPower = value.max_ration;
            playerIconId = value.icon;
            RemainingPurchaseFatigueTime = value.times;
            TotalPurchaseFatigueTime = value.total_times;
            Sword = value.sword;
        }

        /// <summary>
        /// After this, OnBattleInit logs errors until the card and general data are set again for
        /// the next battle.
        /// </summary>
        public void ClearBattleData()
        {
            LastProvision = 0;
            initCardsData = null;
            initGeneralData = null;
        }

        public void InitExp(C2021_GC_LEVEL_INFO data)
        {
            Level = data.level;
            Experience = data.currExp;
            UpgradeExp = data.levelExp;
        }

        /// <summary>
        /// Unlike InitExp, this also records the amount just gained in ThisTimeGetExp.
        /// </summary>
        public void UpdateExp(C2021_GC_LEVEL_GET_EXP data)
        {
            Level = data.level;
            ThisTimeGetExp = data.exp;
            Experience = data.currExp;
            UpgradeExp = data.levelExp;
        }


        public void UpdateSword(C2001_GC_PUSH_SWORD data)
        {
            Sword = data.sword;
        }

        public void Do_UpdateProvision(int curr, int update)
        {
            LastProvision = curr;
            UpdateProvision = update;
        }

        #region 生命周期函数

        /// <summary>
        /// The two listeners added here are removed in Dispose with the same event names and
        /// handlers.
        /// </summary>
        public override void Initialize()
        {
            Messenger.AddListener(BattleEvent.be_battle_init.ToString(), OnBattleInit);
            Messenger.AddListener<Action<int>>(PlayerEvent.pe_get_curr_power.ToString(), OnReqCurrPower);
        }

        /// <summary>
        /// Answers a request broadcast: the sender passes a callback, which is invoked with
        /// CurrPower.
        /// </summary>
        void OnReqCurrPower(Action<int> handler)
        {
            handler(CurrPower);
        }

        /// <summary>
        /// Each of the two payloads is broadcast only if set; a missing one is reported with an
        /// error log while the other is still sent.
        /// </summary>
        void OnBattleInit()
        {
            if (initCardsData != null)
                Messenger.Broadcast(BattleEvent.INIT_FIGHT_CARD.ToString(), initCardsData);
            else
            {
                Debug.LogError("PlayerVO initCardsData is null");
            }
            if (initGeneralData != null)
                Messenger.Broadcast(BattleEvent.ON_INITGENERAL.ToString(), initGeneralData);
            else
            {
                Debug.LogError("PlayerVO initGeneralData is null");
            }
        }

        /// <summary>
        /// Detaches the listeners and zeroes the account values and card lists. Fields not listed
        /// here, such as playerId, camp, cup, the rename flags and the battle payloads, keep their
        /// values.
        /// </summary>
        public override void Dispose(bool gc = false)
        {
            Messenger.RemoveListener(BattleEvent.be_battle_init.ToString(), OnBattleInit);
            Messenger.RemoveListener<Action<int>>(PlayerEvent.pe_get_curr_power.ToString(), OnReqCurrPower);
            Level = 0;
            gold = 0;
            diamond = 0;
            gangName = string.Empty;
            server = 0;
            LastProvision = 0; // 这是 载入 地图时的 仓库。。。
            UpdateProvision = 0;
            RemainingPurchaseFatigueTime = 0;
            TotalPurchaseFatigueTime = 0;  
            CurrPower = 0;
            MaxPower = 0;
            DiamondTime = 0;
            GoldTime = 0;
            DiamondCount = 0;
            GoldCount = 0;
            Sword = 0;
            Level = 0;
            Experience = 0;
            UpgradeExp = 0;
            ThisTimeGetExp = 0;
            cards.Clear();
            mailCards.Clear();
        }

        /// <summary>
        /// Returns the first ration_buy row whose count equals the argument, or null if none does;
        /// rows are visited in the dictionary's enumeration order.
        /// </summary>
        public Ration_buyData GetRationBuyItemByCount(int count)
        {
            var dict = (Dictionary<int, object>)DATA.GetItemsByFilename("ration_buy");
            var enumerator1 = dict.GetEnumerator();
            while (enumerator1.MoveNext())
            {
                var item = (Ration_buyData)enumerator1.Current.Value;
                if (item.count == count)
                    return item;
            }
            return null;
        }
        #endregion
    }

    /// <summary>
    /// Scene-level identity of a player; for the local player, controlId and camp are filled by
    /// SceneVO.ParseSceneInfo.
    /// </summary>
    public class ScenePlayerVO : IDispose
    {
        public byte country = 1;
        /// <summary>
        ///   玩家id
        /// </summary>
        public long playerId;

        /// <summary>
        ///   阵营ID
        /// </summary>
        public int camp;

        /// <summary>
        ///   玩家所在的场景ID
        /// </summary>
        public long sceneId;

        public int sceneBaseId;

        public int controlId;

        /// <summary>
        ///   玩家类型
        ///   0，如果为玩家,则对应为pvp对战，则存储 guid
        ///   1，如果为npc，则对应为率领npc，则存储 model id
        /// </summary>
        public byte forceType; //采用 对战也带 base Id;

        public string playerName;
        public int RecoverFood;
        public int ReduceExpendFood;
        public int playerIconId;
        public Hashtable troops = new Hashtable();
    }

    /// <summary>
    /// Per-battle scene state: the control map, enemy troop ids, the loaded map config, the enemy
    /// action queues and the cache of troops announced before the battle finished loading.
    /// </summary>
    public class SceneVO : IDispose
    {
        public int selectNum;

        private List<CampVO> CampList = new List<CampVO>();
        /// <summary>
        /// Holds troops announced before GlobalData.IsBattleLoaded is true until be_battle_init
        /// replays them.
        /// </summary>
        private List<EntityVO> EntityCacheList = new List<EntityVO>();
        public long TimeLimited;
        /// <summary>
        /// Keyed by controlId; filled by ParseSceneInfo and read by GetControlVO.
        /// </summary>
        private Dictionary<int, listControlInit> ControlMap = new Dictionary<int, listControlInit>();
        public int MapModeId;
        public List<int> EnemyTroopIdList = new List<int>();
        public SceneInfo Config;

        ///<summary>
        /// 脚本Id
        ///</summary>
        public int FightScript = 0;
        /// <summary>
        ///   战斗中使用的摄像机
        /// </summary>
        public int CameraIndex = 0;

        public int BattleId = 0;

        public int EnemyGaneralId = 0;
        public int EnemyGeneralStar = 0;
        /// <summary>
        /// Created in Initialize, so they are null before it runs.
        /// </summary>
        public Queue<EnemyActionVO> EnemyActionVos;
        public Queue<EnemyActionVO> EnemyGaneralIdSkill;
        public int SceneWidth;
        public int SceneHeight;
        /// <summary>
        ///   pvp结算基础信息
        /// </summary>
        public C2004_GC_PLAYER_RESULT_FIGHT GcPlayerResult;
        /// <summary>
        /// 一进来就给掠夺玩家看的信息，现在这里只做初始阶段
        /// </summary>
        public PvpEnemyInfo EnemyInfo;
        public BattleData CurrentBattleData;
        //部队的移动方向 （防止兵力异常）
        public int TroopDirection = 0;
        public bool HasBattleGuide
        {
            get { return hasBattleGuide; }
            set { hasBattleGuide = value; }
        }

        private bool hasBattleGuide;
        /// <summary>
        /// 是否进入裸上阵
        /// </summary>
        public bool IsGuideGeneralSkill = false;

        public bool isBattleGuid = false;

        #region 队列操作

        /// <summary>
        /// Must run before Clear or AddEnemyAction, which use the queues created here.
        /// </summary>
        public override void Initialize()
        {
            initEventListener();
            EnemyActionVos = new Queue<EnemyActionVO>();
            EnemyGaneralIdSkill = new Queue<EnemyActionVO>();
        }

        private void initEventListener()
        {
            Messenger.AddListener<EntityVO>(BattleEvent.ADD_TROOP.ToString(), OnAddTroop);
            Messenger.AddListener(BattleEvent.be_battle_init.ToString(), OnBattleInit);
        }

        /// <summary>
        /// Resets the per-battle collections so ParseSceneInfo can run again without duplicate
        /// control ids.
        /// </summary>
        public void Clear()
        {
            Config = null;
            CampList.Clear();
            EntityCacheList.Clear();
            ControlMap.Clear();
            EnemyTroopIdList.Clear();
            FightScript = 0;

            EnemyGaneralId = 0;
            EnemyGeneralStar = 0;
            EnemyActionVos.Clear();
            
        }

        private void OnAddTroop(EntityVO vo)
        {

            // Once the battle has loaded, troops are not cached and this handler ignores them.
            if (!GlobalData.IsBattleLoaded)
                EntityCacheList.Add(vo);
        }

        /// <summary>
        /// Replays every cached troop on ADD_TROOP in arrival order, then empties the cache.
        /// </summary>
        private void OnBattleInit()
        {
            for (var i = 0; i < EntityCacheList.Count; i++)
            {
                Messenger.Broadcast(BattleEvent.ADD_TROOP.ToString(), EntityCacheList[i]);
            }
            EntityCacheList.Clear();
        }

        #endregion

        /// <summary>
        /// Precondition: ControlMap must be empty (see Clear), since Dictionary.Add throws on a
        /// controlId already present.
        /// </summary>
        public void ParseSceneInfo(C2004_GC_FIGHT_INIT data)
        {
            BattleId = data.mapId;
            // This one map id switches HasBattleGuide on; nothing here switches it back off.
            if (BattleId == 80001)
                GlobalData.SceneVo.HasBattleGuide = true;

            MapModeId = data.mapModelId;
            FightScript = data.fightType;
            TroopDirection = 0;
            // CurrentBattleData must resolve, because its xy0 or xy1 text is read below.
            CurrentBattleData = (BattleData)DATA.GetItemInFileById("battle", BattleId);
            Config = LoadConfig(MapModeId);
            for (int i = 0; i < data.controlInitList.Length; i++)
            {
                listControlInit con = data.controlInitList[i];
                ControlMap.Add(con.controlId, con);
                // Only the local player's control updates the player's camp, control id and the
                // scene's camera index.
                if (con.playerId == GlobalData.PlayerVo.playerId)
                {
                    GlobalData.PlayerVo.camp = con.campId;
                    GlobalData.PlayerVo.controlId = con.controlId;
                    GlobalData.SceneVo.CameraIndex = con.vidiconId;
                }
            }

            // The camera index is the one the controls loop above took from the local player's
            // control.
            string midPath = CameraIndex == 0 ? CurrentBattleData.xy0 : CurrentBattleData.xy1;
            // The path text is split on spaces, and its third token, if present and an integer,
            // becomes TroopDirection. For example, "12 30 3" gives 3, while fewer tokens or a
            // non-numeric third token leave the 0 set above.
            string[] array = midPath.Split(' ');
            if (array.Length >= 3)
            {
                try
                {
                    TroopDirection = int.Parse(array[2]);
                }
                catch
                {
                }
            }

            // Troop ids are appended without duplicates and accumulate across calls until Clear.
            int id = 0;
            for (int i = 0; i < data.intIdList.Length; i++)
            {
                id = data.intIdList[i].troopId;
                if (!EnemyTroopIdList.Contains(id))
                    EnemyTroopIdList.Add(id);
            }
        }

        /// <summary>
        /// 读取场景信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static SceneInfo LoadConfig(int id)
        {
            // Reads the bytes at "Config/" followed by the id, e.g. "Config/12", and deserializes
            // them with BinaryFormatter; data of another type gives null through the as cast.
            Debug.Log("SceneInfo LoadConfig(int id) " + id);
            var bytes = ResourceLoader.LoadByte("Config/" + id);
            Stream stream = new MemoryStream(bytes);
            return new BinaryFormatter().Deserialize(stream) as SceneInfo;
        }

        /// <summary>
        /// Returns null for a controlId not in the map.
        /// </summary>
        public listControlInit GetControlVO(int id)
        {
            if (ControlMap.ContainsKey(id))
                return ControlMap[id];

            return null;
        }

        public bool IsPvPBattle()
        {
            return IsPvp;
        }
        /// <summary>
        /// Skill actions go into both queues; card actions (below) go only into EnemyActionVos.
        /// </summary>
        public void AddEnemyAction(C2004_GC_ENEMY_SKILL data)
        {
            var vo = new EnemyActionVO();
            vo.SetData(data);
            EnemyActionVos.Enqueue(vo);
            EnemyGaneralIdSkill.Enqueue(vo);
        }

        public void AddEnemyAction(C2004_GC_ENEMY_CARD data)
        {
            var vo = new EnemyActionVO();
            vo.SetData(data);
            EnemyActionVos.Enqueue(vo);
        }

        /// <summary>
        /// True for three FightScript values. IsPvpLoading is true for two of them, so every
        /// loading case is also a pvp case.
        /// </summary>
        public bool IsPvp
        {
            get { return FightScript == 10001 || FightScript == 10010 || FightScript == 10021; }
        }

        public bool IsPvpLoading
        {
            get { return FightScript == 10001 || FightScript == 10010; }
        }

        /// <summary>
        /// Only detaches the listeners; scene data remains until Clear.
        /// </summary>
        public override void Dispose(bool gc = false)
        {
            Messenger.RemoveListener<EntityVO>(BattleEvent.ADD_TROOP.ToString(), OnAddTroop);
            Messenger.RemoveListener(BattleEvent.be_battle_init.ToString(), OnBattleInit);
        }
    }
}
