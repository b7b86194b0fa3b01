/*
 * Client-side state for one strategos: star, level, exp, attributes, skill holes, equipment slots
 * and two 12-slot card lineups, plus checks built on them. BaseData must be filled and setHoleData
 * run before any SetData overload, since those look up star rows by BaseData.Id and write into the
 * skill holes setHoleData creates. Each SetData overload copies a server message into the stats,
 * holes and equip slots, marks the strategos as owned and recomputes the shown next-star cost
 * through UpdateItemNum. Lineups arrive as ids and are resolved into card objects by the
 * SetCityWarCardList overloads, which fill the arrays and lists the getters return. Several
 * members read or write GlobalData directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Civil.Data.Strategos
{
    public class StrategosItemVO
    {
        public int StrategosStar = -1;
        public bool fightStatus = false;
        /// <summary>
        /// False until a SetData overload or SetOtherStrategosData runs; UpdateItemNum uses it to
        /// choose between the activation cost and the next-star cost.
        /// </summary>
        public bool HasNow = false;
        /// <summary>
        /// Item model id and count shown as the cost of activation or of the next star, both set by
        /// UpdateItemNum.
        /// </summary>
        public int StrategosItemId;

        public int StrategosItemNeedNum;

        /// <summary>
        /// Star whose cost StrategosItemId describes: 0 while not owned, otherwise the current star
        /// plus one, capped at 5.
        /// </summary>
        public int NextStar;
        public bool IsNew;
        public bool IsUpdate;
        public bool IsTipShow = false;
        public Strategos_levelData LevelData;
        /// <summary>
        /// Resolved lineup cards, one per slot with null for empty slots; filled by the Object[]
        /// overload of SetCityWarCardList and checked by canEmbattleByCardVo.
        /// </summary>
        private readonly Card.CardVO[] cards = new Card.CardVO[12];
        private List<object> cardlist = new List<object>(); 
        private List<object> holdlist = new List<object>();
        
        /// <summary>
        /// Raw card model ids per lineup slot from SetCardListData; slots the message does not fill
        /// stay 0.
        /// </summary>
        public long[] StrategosCardList = new long[12];
        /// <summary>
        /// Raw card ids per city-war slot, resolved into holdlist by the int[] overload of
        /// SetCityWarCardList.
        /// </summary>
        public int[] StrategosCityWarCardList = new int[12];
        /// <summary>
        /// Count of non-null entries in cards.
        /// </summary>
        public byte CardsNumber { get; private set; }
        public int HoldCardsNumber = 0;
        public StrategosStruct BaseData = new StrategosStruct();
        public int StrategosId
        { 
            get {
                return BaseData.Id;
            }
        }
        /// <summary>
        /// True when the player holds enough gold, diamonds and items for the activation consume
        /// row of BaseData.ConsumeId; a zero gold or diamond requirement skips that check, and with
        /// no items listed only the currencies decide.
        /// </summary>
        public bool GetEnoughItems
        {
            get {
                bool enough = true;
                ConsumeStruct data = GlobalData.ConsumeDataMng.GetConsumeById(BaseData.ConsumeId);
                int itemCount = data.consume_items.Count;
                if (data.consume_gold > 0)
                {
                    var gold = GlobalData.PlayerVo.gold;
                    enough = gold >= data.consume_gold;
                }
                if (data.consume_diamond > 0)
                {
                    var diamond = GlobalData.PlayerVo.diamond;
                    enough = enough && (diamond >= data.consume_diamond);
                }
                // Every listed item must be covered, with the held count taken from the item data
                // manager by model id.
                for (int k = 0; k < itemCount; k++)
                {
                    ConsumeItemStruct consumeItem = GlobalData.ConsumeDataMng.GetConsumeItemById(data.consume_items[k]);
                    int itemNum = GlobalData.ItemDataMng.GetItemNumByModelId(consumeItem.item_model_id);
                    enough = enough && (itemNum >= consumeItem.number);
                }
                return enough;
            }
        }

        private int strategosExp;
        public int StrategosExp
        {
            get {
                return strategosExp;
            }
        }
        private int strategosLevelupExp;
        public int StrategosLevelupExp
        {
            get {
                return strategosLevelupExp;
            }
        }


        /// <summary>
        /// Resolves the card from the player's cards and applies the same duplicate rule as
        /// canEmbattleByCardVo.
        /// </summary>
        public bool canEmbattleByCardId(int cardModelId)
        {
            var vo = GlobalData.PlayerVo.GetCardVoByModelId(cardModelId);
            return canEmbattleByCardVo(vo);
        }
        /// <summary>
        /// True when any equip slot is empty but fillable or could take a better item; null slots
        /// are skipped.
        /// </summary>
        public bool isTipShow()
        {
            var result = false;
            foreach (var item in StrategosEquips)
            {
                if (item == null) continue;
                if(item.State == (byte)StrategosEquipState.CanEquipNoExist || item.State == (byte)StrategosEquipState.Better)
                {
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// A card may join the lineup only when no filled slot in cards holds the same
        /// FixedData.CardId, so one card cannot appear twice.
        /// </summary>
        public bool canEmbattleByCardVo(Card.CardVO vo)
        {
            bool result = true;
            for (int i = 0; i < cards.Length; i++)
            {
                var tmp = cards[i];
                if (tmp == null) continue;
                if(vo.FixedData.CardId == tmp.FixedData.CardId)
                {
                    result = false;
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// Applies a full strategos record; StarData is looked up by the new star and StrategosId,
        /// so BaseData.Id must already be set.
        /// </summary>
        public void SetData(listStrategos value)
        {
            StrategosStar = value.star;
            this.Level = value.level;
            this.Sword = value.sword;
            StarData = GlobalData.Strategosvo.GetDataByStar(this.StrategosStar, this.StrategosId);
            this.strategosExp = value.exp;
            this.strategosLevelupExp = value.levelUpExp;
            SetAttrValue(value.attrList);
            // Each position entry updates the hole at its pos; a pos past the hole count is logged
            // and skipped rather than thrown.
            for (int j = 0; j < value.strategosPosList.Length; j++)
            {
                listStrategosPos temppos = value.strategosPosList[j];
                byte skillpos = temppos.pos;
                if (skillpos < StrategosSkillList.Length)
                {
                    StrategosSkillHoleVO skillvo = StrategosSkillList[skillpos];
                    skillvo.SetData(temppos);
                    skillvo.BelongStrategos = this;
                }
                else
                    UnityEngine.Debug.Log("获取到的技能孔位置为：" + skillpos + "范围异常");
            }
            listStrategosEquips[] stratEquips = value.strategosEquipsList;
            // Equip slots are rebuilt from scratch so the list matches the message; each slot
            // index is its position in the message.
            StrategosEquips.Clear();
            for (int i = 0; i < stratEquips.Length; i++)
            {
                var item = stratEquips[i];
                StrategosEquipVo vo = new StrategosEquipVo();
                vo.Index = (byte)i;
                vo.Id = item.itemId;
                vo.itemModelId = item.itemModelId;
                vo.Power = 0;
                vo.State = item.type;
                StrategosEquips.Add(vo);
                // Registers the item's equip state, owner model id and slot with the item data
                // manager.
                GlobalData.ItemDataMng.SetItemEquipState(item.itemId, item.itemModelId, value.modelId, vo.Index, vo.Power, vo.AttributeDic, item.quality);
            }
            // Set before UpdateItemNum so it picks the next-star cost, not the activation cost.
            HasNow = true;
            UpdateItemNum();
        }

        /// <summary>
        /// Only attributes present in the message are overwritten; the others keep their previous
        /// totals.
        /// </summary>
        private void SetAttrValue(listAttr[] atts)
        {
            int len = atts.Count();
            for (int i = 0; i < len; i++)
            {
                listAttr att = atts[i];
                var temp = this.StrategosAttrs.GetAttributeValueVo(att.attrId);
                temp.SetTotalValue(temp, att.attrValue);
            }
        }
        /// <summary>
        /// Finds the lowest star, from the current one up to 5, whose embattle_max_numb exceeds the
        /// slot index, i.e. the star at which that slot opens. Example: current star 2 allows 4 and
        /// star 3 allows 6, so index 4 returns 3. Returns 1 when no star up to 5 qualifies.
        /// </summary>
        public int GetStarByCardIndex(int index) {
            int star = 1;
            for (int i = this.StrategosStar; i <= 5; i++)
            {
                Strategos_starData data = GlobalData.Strategosvo.GetDataByStar(i, this.StrategosId);
                if (data.embattle_max_numb > index)
                {
                    star = i;
                    break;
                }
            }
            return star;
        }
        public int Sword;
        /// <summary>
        /// SwordCount is written by SetCardListData and HoldSword by the city-war overload, each on
        /// the instance looked up by id.
        /// </summary>
        public int SwordCount;
        public int HoldSword;
        public int Level;
        // Set through StrategosVO.StrategosUpdateState.
        public int state;

        public StrategosItemVO()
        {
            StrategosAttrs = new AttributeVo();
        }
        /// <summary>
        /// 更新是否需要激活的显示物品
        /// </summary>
        private void UpdateItemNum()
        {
            // Not owned: the cost is the first item of the activation consume row and NextStar is
            // 0.
            if (!HasNow)
            {
                NextStar = 0;
                ConsumeStruct data = GlobalData.ConsumeDataMng.GetConsumeById(this.BaseData.ConsumeId);
                ConsumeItemStruct item = GlobalData.ConsumeDataMng.GetConsumeItemById(data.consume_items[0]);
                StrategosItemId = item.item_model_id;
                StrategosItemNeedNum = item.number;
            }
            else
            {
                // Returns early when NextStar already follows the current star, skipping the table
                // lookups; at star 5 NextStar stays 5, so the lookups repeat on every call.
                if (NextStar == StrategosStar + 1) return;

                // Example: star 2 gives NextStar 3 and the cost comes from star 3's consume row;
                // only the first consume item is shown.
                NextStar =StrategosStar >= 5 ? 5 : StrategosStar + 1;
                Strategos_starData data = GlobalData.Strategosvo.GetDataByStar(NextStar, StrategosId);
                ConsumeStruct data1 = GlobalData.ConsumeDataMng.GetConsumeById(data.consume_id);
                ConsumeItemStruct item = GlobalData.ConsumeDataMng.GetConsumeItemById(data1.consume_items[0]);
                StrategosItemId = item.item_model_id;
                StrategosItemNeedNum = item.number;
            }
        }

        /// <summary>
        /// Same steps as the listStrategos overload, applied to an update message.
        /// </summary>
        public void SetData(C2008_GC_UPDATE_STRATEGOS value)
        {
            StrategosStar = value.star;
            this.Level = value.level;
            this.Sword = value.sword;
            StarData = GlobalData.Strategosvo.GetDataByStar(this.StrategosStar, this.StrategosId);
            this.strategosExp = value.exp;
            this.strategosLevelupExp = value.levelUpExp;
            SetAttrValue(value.attrList);
            for (int j = 0; j < value.strategosPosList.Length; j++)
            {
                listStrategosPos temppos = value.strategosPosList[j];
                byte skillpos = temppos.pos;
                if (skillpos < StrategosSkillList.Length)
                {
                    StrategosSkillHoleVO skillvo = StrategosSkillList[skillpos];
                    skillvo.SetData(temppos);
                    skillvo.BelongStrategos = this;
                }
                else
                    UnityEngine.Debug.Log("获取到的技能孔位置为：" + skillpos + "范围异常");
            }
            listStrategosEquips[] stratEquips = value.strategosEquipsList;
            StrategosEquips.Clear();
            for (int i = 0; i < stratEquips.Length; i++)
            {
                var item = stratEquips[i];
                StrategosEquipVo vo = new StrategosEquipVo();
                vo.Id = item.itemId;
                vo.itemModelId = item.itemModelId;
                vo.Index = (byte)i;
                vo.Power = 0;
                vo.State = item.type;
                StrategosEquips.Add(vo);
                GlobalData.ItemDataMng.SetItemEquipState(item.itemId, item.itemModelId, value.modelId, vo.Index, vo.Power, vo.AttributeDic, item.quality);
            }
            HasNow = true;
            UpdateItemNum();
        }

        /// <summary>
        /// Same steps as the listStrategos overload, applied to a newly added strategos.
        /// </summary>
        public void SetData(C2008_GC_ADD_STRATEGOS value)
        {
            StrategosStar = value.star;
            this.Level = value.level;
            this.Sword = value.sword;
            StarData = GlobalData.Strategosvo.GetDataByStar(this.StrategosStar, this.StrategosId);
            this.strategosExp = value.exp;
            this.strategosLevelupExp = value.levelUpExp;
            SetAttrValue(value.attrList);
            for (int j = 0; j < value.strategosPosList.Length; j++)
            {
                listStrategosPos temppos = value.strategosPosList[j];
                byte skillpos = temppos.pos;
                if (skillpos < StrategosSkillList.Length)
                {
                    StrategosSkillHoleVO skillvo = StrategosSkillList[skillpos];
                    skillvo.SetData(temppos);
                    skillvo.BelongStrategos = this;
                }
                else
                    UnityEngine.Debug.Log("获取到的技能孔位置为：" + skillpos + "范围异常");
            }
            listStrategosEquips[] stratEquips = value.strategosEquipsList;
            StrategosEquips.Clear();
            for (int i = 0; i < stratEquips.Length; i++)
            {
                var item = stratEquips[i];
                StrategosEquipVo vo = new StrategosEquipVo();
                vo.Id = item.itemId;
                vo.itemModelId = item.itemModelId;
                vo.Index = (byte)i;
                vo.Power = 0;
                vo.State = item.type;
                StrategosEquips.Add(vo);
                GlobalData.ItemDataMng.SetItemEquipState(item.itemId, item.itemModelId, value.modelId, vo.Index, vo.Power, vo.AttributeDic, item.quality);
            }
            HasNow = true;
            UpdateItemNum();
        }

        /// <summary>
        /// Level-up only changes level, exp and attributes; star, holes, equips and the next-star
        /// cost stay as they were.
        /// </summary>
        public void SetData(C2008_GC_STRATEGOS_UPGRADE_LEVEL_ITEM value)
        {
            this.Level = value.level;
            this.strategosExp = value.exp;
            this.strategosLevelupExp = value.levelUpExp;
            SetAttrValue(value.attrList);
        }

        /// <summary>
        /// Rewrites the lineup model ids in message order from slot 0. The synthesis sword count
        /// goes to the instance found by the message's model id, which need not be this one.
        /// </summary>
        public void SetCardListData(C2008_GC_EMBATTLE_UPDATE data)
        {
            Array.Clear(StrategosCardList, 0, StrategosCardList.Length);
            Civil.Data.Strategos.StrategosItemVO strategosItemVO = GlobalData.Strategosvo.GetStrategosById(data.modelId);
            if (strategosItemVO != null)
            {
                strategosItemVO.SwordCount = data.synthesisSword;
            }

            var len1 = data.cardModelIdList.Length;
            for (int i = 0; i < len1; i++)
            {
                listCardModelId card = data.cardModelIdList[i];
                StrategosCardList[i] = card.cardModelId;
            }

        }
        List<object> skillList = new List<object>();
        /// <summary>
        /// Copies the holes into skillList, which GetSkillList returns; it is refreshed only from
        /// setHoleData.
        /// </summary>
        private void UpdateSkillList()
        {
            skillList.Clear();
            var len = StrategosSkillList.Length;
            for (int i = 0; i < len; i++)
            {
                skillList.Add(StrategosSkillList[i]);
            }
        }
        /// <summary>
        /// Returns the internal array, not a copy, so callers see later lineup changes.
        /// </summary>
        public Card.CardVO[] GetStrategyCardVos()
        {
            return cards;
        }
        /// <summary>
        /// Returns the live list, which SetCityWarCardList clears and refills in place.
        /// </summary>
        public List<object> GetHoldCardList()
        {
            return holdlist;
        }
        public List<object> GetCardList()
        {
            return cardlist;
        }
        public List<object> GetSkillList()
        {
            return skillList;
        }

        public AttributeVo StrategosAttrs;
        public StrategosSkillHoleVO[] StrategosSkillList;
        public Strategos_starData StarData;
        public List<StrategosEquipVo> StrategosEquips = new List<StrategosEquipVo>();
        private List<object> equips = new List<object>();

        private Dictionary<int, object> strategosFightData;

        /// <summary>
        /// Creates one hole per entry in BaseData.ActiveSkills, passing each entry as a skill level
        /// id; hole 0 becomes the talent hole in SetInitData.
        /// </summary>
        public void setHoleData(Dictionary<int, Strategos_skill_levelData> skillLevelData, Dictionary<int, Strategos_skillData> skillsData)
        {
            this.StrategosSkillList = new StrategosSkillHoleVO[this.BaseData.ActiveSkills.Count];
            for (int i = 0; i < BaseData.ActiveSkills.Count; i++)
            {
                StrategosSkillHoleVO currentHoleVO = new StrategosSkillHoleVO();
                int id = BaseData.ActiveSkills[i];
                currentHoleVO.SetInitData(skillLevelData, skillsData, id, i);
                currentHoleVO.Pos = i;
                this.StrategosSkillList[i] = currentHoleVO;
                currentHoleVO.BelongStrategos = this;
            }
            // Then refreshes the skillList snapshot and the shown cost, which is the activation
            // cost while HasNow is false.
            UpdateSkillList();
            UpdateItemNum();
        }

        /// <summary>
        /// Applies another player's strategos data. Unlike SetData, it stores each equip's quality,
        /// does not register equips with the item data manager and does not recompute the next-star
        /// cost.
        /// </summary>
        public void SetOtherStrategosData(listFriendStrategos value)
        {
            StrategosStar = value.star;
            this.Level = value.level;
            this.Sword = value.sword;
            StarData = GlobalData.Strategosvo.GetDataByStar(this.StrategosStar, this.StrategosId);
            this.strategosExp = value.exp;
            this.strategosLevelupExp = value.levelUpExp;
            SetAttrValue(value.attrList);
            for (int j = 0; j < value.strategosPosList.Length; j++)
            {
                listStrategosPos temppos = value.strategosPosList[j];
                byte skillpos = temppos.pos;

                if (skillpos < StrategosSkillList.Length)
                {
                    StrategosSkillHoleVO skillvo = StrategosSkillList[skillpos];
                    skillvo.SetData(temppos);
                    skillvo.BelongStrategos = this;
                }
                else
                    UnityEngine.Debug.Log("获取到的技能孔位置为：" + skillpos + "范围异常");
            }

            listStrategosEquips[] stratEquips = value.strategosEquipsList;
            StrategosEquips.Clear();
            for (int i = 0; i < stratEquips.Length; i++)
            {
                var item = stratEquips[i];
                StrategosEquipVo vo = new StrategosEquipVo();
                vo.Id = item.itemId;
                vo.itemModelId = item.itemModelId;
                vo.Index = (byte)i;
                vo.Power = 0;
                vo.State = item.type;
                vo.Quality = item.quality;
                StrategosEquips.Add(vo);
            }
            HasNow = true;
        }

        /// <summary>
        /// LevelData reflects Level only as of the last call; the SetData overloads do not refresh
        /// it.
        /// </summary>
        public void GetLevelData()
        {
            LevelData = (Strategos_levelData)DATA.GetItemInFileById("strategos_level", this.Level);
        }

        /// <summary>
        /// Stores the city-war slot ids, replaces the global hold card list with the message's hold
        /// cards, records the sword count on the instance found by strategosId, then resolves the
        /// slot ids into holdlist.
        /// </summary>
        public void SetCityWarCardList(C3036_GC_GET_EMBATTLE_INFO data)
        {
            Array.Clear(StrategosCityWarCardList, 0, StrategosCityWarCardList.Length);
            GlobalData.StrategosHoldCardList.Clear();
            Civil.Data.Strategos.StrategosItemVO strategosItemVO = GlobalData.Strategosvo.GetStrategosById(data.strategosId);
            if (strategosItemVO != null)
            {
                strategosItemVO.HoldSword = data.sword;
            }
            int arr_length = data.cardIdList.Length;
            for (int i = 0; i < arr_length; i++)
            {
                listCardId card = data.cardIdList[i];
                StrategosCityWarCardList[i] = card.cardId;
            }

            arr_length = data.holdCards.Length;
            for (int i = 0; i < arr_length; i++) {
                listCardId tmpId = data.holdCards[i];
                GlobalData.StrategosHoldCardList.Add(tmpId.cardId);
            }
            // An int[] argument binds to the int[] overload, because an array of value types does
            // not convert to Object[].
            SetCityWarCardList(StrategosCityWarCardList);
        }
        /// <summary>
        /// Resolves 12 card model ids into holdlist, one entry per slot with null for ids the
        /// player does not own, so the array needs at least 12 elements; HoldCardsNumber counts the
        /// non-null entries.
        /// </summary>
        public void SetCityWarCardList(int[] tempHoldCards) {
            holdlist.Clear();
            HoldCardsNumber = 0;
            for (int i = 0; i < 12; i++)
            {
                Civil.Data.Card.CardVO cardVO = GlobalData.PlayerVo.GetCardVoByModelId(tempHoldCards[i]);
                if (cardVO != null)
                {
                    this.HoldCardsNumber++;
                }
                holdlist.Add(cardVO);
            }
        }
        /// <summary>
        /// Resolves up to 12 listCardModelId entries into cards and cardlist. A positive
        /// cardModelId takes the player's card; otherwise a positive id found among the gang
        /// mercenaries takes that card. Null input or missing entries give null slots, so positions
        /// stay aligned; e.g. 3 entries leave slots 3 to 11 null.
        /// </summary>
        public void SetCityWarCardList(Object [] tempHoldCards) {
            cardlist.Clear();
            Array.Clear(cards, 0, cards.Length);
            CardsNumber = 0;
            var len = tempHoldCards == null ? 0 : tempHoldCards.Length;
            for (int i = 0; i < 12;i++) {
                Civil.Data.Card.CardVO cardVO = null;
                if ( i < len) {
                    var temp = (listCardModelId)tempHoldCards[i];
                    if (temp.cardModelId > 0){
                        cardVO = GlobalData.PlayerVo.GetCardVoByModelId(temp.cardModelId);
                    }else {
                        //雇佣
                        if (temp.id > 0&&GlobalData.GangDataMng.GetGangAllMercenanryVo.ContainsKey(temp.id)) {
                            cardVO = GlobalData.GangDataMng.GetGangAllMercenanryVo[temp.id];
                        }
                    }
                }
                if (cardVO != null)
                {
                    this.CardsNumber++;
                }
                cardlist.Add(cardVO);
                cards[i] = cardVO;
            }
        }

        /// <summary>
        /// An Id of 0 marks an empty slot, as StrategosEquipVo.Clear leaves it.
        /// </summary>
        public bool HasEquip() {
            int len = StrategosEquips.Count;
            for (int i = 0; i < len; i++) {
                if (StrategosEquips[i].Id != 0) {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// True when some filled slot holds equipment whose item_equip row has a level other than
        /// 0.
        /// </summary>
        public bool HasStrengthenEquip() {
            int len = StrategosEquips.Count;
            for (int i = 0; i < len; i++) {
                if (StrategosEquips[i].Id != 0) {
                    var equip = (Item_equipData)DATA.GetItemInFileById("item_equip", StrategosEquips[i].itemModelId);
                    if (equip.level == 0) {
                        continue;
                    }
                    return true;
                }
            }
            return false;
        }
    }
}
