/*
 * Keeps the client's commander state: static tables loaded once from data files, one
 * StrategosItemVO per table row with a nonzero country, the owned subset, skill lookups and
 * equipment experience. Initialize creates the collections and builds every entry; SetData then
 * applies the server's full list and marks which commanders are owned. The Add and Update
 * overloads change single entries in StrategosDictionary, keyed by model id. Several tip checks
 * scan the owned list against inventory counts, player level and gold to flag possible upgrades.
 * Dispose resets runtime state but keeps the loaded tables.
 */
namespace Civil.Data.Strategos
{
    using Civil;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using UnityEngine;

    public class StrategosVO : IDispose
    {
        public int CurrentCardPos;
        public int CurrentSkillPos;
        public int CurrentStrategosId;
        public int CurrentStrengthenType;
        public string CurrentStrategosAudio;
        public bool IsFriend;
        public bool IsInit;
        /// <summary>
        /// Defaults to true, and Dispose sets it back to true rather than to false.
        /// </summary>
        public bool IsMine = true;
        public bool IsTip;
        public int MainStrategos;
        /// <summary>
        /// Dispose restores this to 4.
        /// </summary>
        public int MaxSkillLevel = 4;
        /// <summary>
        /// Counts owned commanders; SetData recounts it from zero and AddStrategos adds one.
        /// </summary>
        public int StrategosCount;
        public List<int> BattleLineTemp;
        public List<object> SkillListData;
        /// <summary>
        /// Holds every commander whose table row has a nonzero country, owned or not, keyed by
        /// table id. Server messages update these objects in place rather than replacing them.
        /// </summary>
        public Dictionary<int, StrategosItemVO> StrategosDictionary = new Dictionary<int, StrategosItemVO>();
        public Dictionary<int, int> StrengthenItems = new Dictionary<int, int>();
        public bool UpdateSkillsByOrder;
        /// <summary>
        /// Mirrors StrategosHasList item for item, typed as object; SetData sorts both the same way
        /// so they stay aligned.
        /// </summary>
        private List<object> StrategosHasListObject;
        /// <summary>
        /// StrategosStar, StrategosLevel and the two skill tables are keyed by row id, filled once
        /// by Init and kept through Dispose.
        /// </summary>
        private Dictionary<int, Strategos_starData> StrategosStar;
        private Dictionary<int, Strategos_levelData> StrategosLevel;
        public Dictionary<int, Strategos_skillData> StrategosSkillsData;
        public Dictionary<int, Strategos_skill_levelData> StrategosSkillLevelData;
        public List<int> GarrisonsList;
        public StrategosItemVO[] StrategosList;
        public StrategosItemVO CurrentStrategos;
        /// <summary>
        /// Starts in table order from InitStrategosData, and the StrategosListData getter reorders
        /// it each time it is read.
        /// </summary>
        private List<object> strategosListData = new List<object>();
        /// <summary>
        /// Owned commanders, sorted by StrategosId after SetData; AddStrategos appends at the end
        /// without re-sorting.
        /// </summary>
        private List<StrategosItemVO> StrategosHasList;
        public Dictionary<int, StrategosSkillVO> StrategosSkills;
        /// <summary>
        /// Maps equipment type to experience. SetData rebuilds it with Add, so a message that
        /// repeats a type throws ArgumentException.
        /// </summary>
        public Dictionary<int, int> EquipExpList = new Dictionary<int, int>();
        public Dictionary<int, int> TempEquipExpList = new Dictionary<int, int>();

        /// <summary>
        /// Re-sorts on every read and returns the same list instance each time, so a list held from
        /// an earlier read changes too.
        /// </summary>
        public List<object> StrategosListData
        {
            get
            {
                this.OrderStrategos();
                return this.strategosListData;
            }
        }

        /// <summary>
        /// Returns the index of the first slot that holds an equipment Id, but only if GetItems(10,
        /// 7) returns a non-empty list. That query does not depend on the slot, so an empty result
        /// gives -1 for every slot. For example, slots with Id [0, 55, 0, ...] and a non-empty item
        /// list give 1.
        /// </summary>
        public int CanStrengthEquip(StrategosItemVO strategos)
        {
            List<StrategosEquipVo> strategosEquips = strategos.StrategosEquips;
            int count = strategosEquips.Count;
            for (int i = 0; i < count; i++)
            {
                if (strategosEquips[i].Id != 0)
                {
                    List<ItemVo> items = GlobalData.ItemDataMng.GetItems(10, 7);
                    if ((items == null) || (items.Count == 0))
                    {
                        continue;
                    }
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Brings state back to that of a new instance. The four tables stay loaded, so Init skips
        /// reloading later, while clearing StrategosDictionary lets InitStrategosData rebuild the
        /// entries. Initialize must have run first, because the lists cleared here are created
        /// there.
        /// </summary>
        public override void Dispose(bool gc = false)
        {
            this.MainStrategos = 0;
            this.StrategosSkills.Clear();
            this.SkillListData.Clear();
            this.GarrisonsList.Clear();
            this.strategosListData.Clear();
            this.StrategosDictionary.Clear();
            this.StrategosCount = 0;
            this.IsInit = false;
            this.StrategosHasList.Clear();
            this.StrategosHasListObject.Clear();
            this.MaxSkillLevel = 4;
            this.UpdateSkillsByOrder = false;
            this.IsFriend = false;
            this.CurrentCardPos = 0;
            this.CurrentSkillPos = 0;
            this.IsMine = true;
            this.IsTip = false;
            this.CurrentStrategosId = 0;
            this.EquipExpList.Clear();
            this.TempEquipExpList.Clear();
            this.StrengthenItems.Clear();
            this.CurrentStrengthenType = 0;
        }

        /// <summary>
        /// Walks the level table as a chain. It starts at row `level`, returns the first row whose
        /// grid count is greater than index, and otherwise moves on to nextgridlevel. Example:
        /// index 3 with row 1 grid 2 moves to row 5; if row 5 has grid 4, then 3 &lt;= 3 and row 5
        /// is returned. It throws once the chain reaches a missing key.
        /// </summary>
        public Strategos_levelData GetDataByGrid(int index, int level, int strategosid)
        {
            while (this.StrategosLevel.ContainsKey(level))
            {
                Strategos_levelData item = this.StrategosLevel[level];
                if (index <= (item.grid - 1))
                {
                    return item;
                }
                level = item.nextgridlevel;
            }
            throw new Exception("Dont have strategos = " + strategosid + " index = " + index);
        }

        /// <summary>
        /// Looks the level up directly and throws instead of returning null; strategosid is used
        /// only in the message.
        /// </summary>
        public Strategos_levelData GetDataByLevel(int level, int strategosid)
        {
            if (this.StrategosLevel.ContainsKey(level))
            {
                return this.StrategosLevel[level];
            }
            throw new Exception("Dont have strategos = " + strategosid + " level = " + level);
        }

        /// <summary>
        /// Scans every star row and returns the first one, in dictionary order, that matches both
        /// the star and the commander. It throws when no row matches.
        /// </summary>
        public Strategos_starData GetDataByStar(int star, int strategosid)
        {
            foreach (KeyValuePair<int, Strategos_starData> pair in this.StrategosStar)
            {
                if (pair.Value.star == star)
                {
                    if (pair.Value.strategos_id == strategosid)
                    {
                        return pair.Value;
                    }
                }
            }
            throw new Exception("Dont have strategos = " + strategosid + " star = " + star);
        }

        /// <summary>
        /// True as soon as any owned commander reports equipment; false for an empty owned list.
        /// </summary>
        public bool HasEquip()
        {
            int count = this.StrategosHasList.Count;
            for (int i = 0; i < count; i++)
            {
                if (this.StrategosHasList[i].HasEquip())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same scan as HasEquip, using each commander's strengthen check.
        /// </summary>
        public bool HasStrengthenEquip()
        {
            int count = this.StrategosHasList.Count;
            for (int i = 0; i < count; i++)
            {
                if (this.StrategosHasList[i].HasStrengthenEquip())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Loads the four tables only while StrategosStar is null, so later calls do nothing. Each
        /// table is re-keyed by its row id, and Add throws if two rows share an id.
        /// </summary>
        public void Init()
        {
            if (this.StrategosStar == null)
            {
                Dictionary<int, object> starItems = (Dictionary<int, object>) DATA.GetItemsByFilename("strategos_star");
                this.StrategosStar = new Dictionary<int, Strategos_starData>();
                foreach (KeyValuePair<int, object> pair in starItems)
                {
                    Strategos_starData starData = (Strategos_starData) pair.Value;
                    this.StrategosStar.Add(starData.id, starData);
                }
                Dictionary<int, object> levelItems = (Dictionary<int, object>) DATA.GetItemsByFilename("strategos_level");
                this.StrategosLevel = new Dictionary<int, Strategos_levelData>();
                foreach (KeyValuePair<int, object> pair in levelItems)
                {
                    Strategos_levelData levelData = (Strategos_levelData) pair.Value;
                    this.StrategosLevel.Add(levelData.id, levelData);
                }
                Dictionary<int, object> skillItems = (Dictionary<int, object>) DATA.GetItemsByFilename("strategos_skill");
                this.StrategosSkillsData = new Dictionary<int, Strategos_skillData>();
                foreach (KeyValuePair<int, object> pair in skillItems)
                {
                    Strategos_skillData skillData = (Strategos_skillData) pair.Value;
                    this.StrategosSkillsData.Add(skillData.id, skillData);
                }
                Dictionary<int, object> skillLevelItems = (Dictionary<int, object>) DATA.GetItemsByFilename("strategos_skill_level");
                this.StrategosSkillLevelData = new Dictionary<int, Strategos_skill_levelData>();
                foreach (KeyValuePair<int, object> pair in skillLevelItems)
                {
                    Strategos_skill_levelData skillLevelData = (Strategos_skill_levelData) pair.Value;
                    this.StrategosSkillLevelData.Add(skillLevelData.id, skillLevelData);
                }
            }
        }

        /// <summary>
        /// Creates new collections on each call. Init has to run before InitStrategosData, because
        /// the skill hole setup reads the skill tables that Init loads.
        /// </summary>
        public override void Initialize()
        {
            this.StrategosList = new StrategosItemVO[10];
            this.StrategosSkills = new Dictionary<int, StrategosSkillVO>();
            this.SkillListData = new List<object>();
            this.StrategosHasList = new List<StrategosItemVO>();
            this.StrategosHasListObject = new List<object>();
            this.GarrisonsList = new List<int>();
            this.Init();
            this.InitStrategosData();
        }

        /// <summary>
        /// Builds the entries only while the dictionary is empty. Rows with country 0 are left out.
        /// Each entry parses its row, gets six locked equipment slots and its skill holes, and is
        /// then added to both the ordered list and the dictionary by id.
        /// </summary>
        private void InitStrategosData()
        {
            if (this.StrategosDictionary.Count <= 0)
            {
                Dictionary<int, object> itemsByFilename = (Dictionary<int, object>) DATA.GetItemsByFilename("strategos");
                foreach (KeyValuePair<int, object> pair in itemsByFilename)
                {
                    StrategosData data = (StrategosData) pair.Value;
                    if (data.country != 0)
                    {
                        StrategosItemVO item = new StrategosItemVO();
                        item.BaseData.ParseXml(data);
                        this.intitAttr(item);
                        item.setHoleData(this.StrategosSkillLevelData, this.StrategosSkillsData);
                        this.strategosListData.Add(item);
                        this.StrategosDictionary.Add(item.BaseData.Id, item);
                    }
                }
            }
        }

        /// <summary>
        /// Appends six slots, index 0 to 5, each locked and empty. Each slot's opening level comes
        /// from the unlock row with the same index. Calling this twice on one item would leave
        /// twelve slots.
        /// </summary>
        private void intitAttr(StrategosItemVO vo)
        {
            for (int i = 0; i < 6; i++)
            {
                StrategosEquipVo item = new StrategosEquipVo {
                    Id = 0,
                    itemModelId = 0,
                    Index = (byte) i,
                    State = (byte)StrategosEquipState.Lock,
                    OpenLv = this.getOpenlvByIndex(i)
                };
                vo.StrategosEquips.Add(item);
            }
        }

        /// <summary>
        /// Returns false while the GeneralEquip function is closed. With id 0 it is true when any
        /// owned commander has a slot in the CanEquipNoExist or Better state. With a nonzero id
        /// only that commander is checked, and the method returns at it. An id that no owned
        /// commander has gives false. Null slots are skipped.
        /// </summary>
        public bool isTipShow(int id = 0)
        {
            if (!GlobalData.FunctionOpenVO.GetState(EFunctions.GeneralEquip))
            {
                return false;
            }
            bool result = false;
            int count = this.StrategosHasList.Count;
            for (int i = 0; i < count; i++)
            {
                StrategosItemVO item = this.StrategosHasList[i];
                if (id != 0)
                {
                    if (item.StrategosId != id)
                    {
                        continue;
                    }
                    int equipCount = item.StrategosEquips.Count;
                    for (int j = 0; j < equipCount; j++)
                    {
                        StrategosEquipVo equip = item.StrategosEquips[j];
                        if (equip == null)
                        {
                            continue;
                        }
                        if ((equip.State == (byte)StrategosEquipState.CanEquipNoExist) || (equip.State == (byte)StrategosEquipState.Better))
                        {
                            result = true;
                        }
                    }
                    return result;
                }
                int totalEquips = item.StrategosEquips.Count;
                for (int k = 0; k < totalEquips; k++)
                {
                    StrategosEquipVo current = item.StrategosEquips[k];
                    if (current == null)
                    {
                        continue;
                    }
                    if ((current.State == (byte)StrategosEquipState.CanEquipNoExist) || (current.State == (byte)StrategosEquipState.Better))
                    {
                        result = true;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// First sums the experience available from items 300025 to 300027. For example, 4 of an
        /// item worth 100 exp plus 2 worth 500 gives 1400. Owned commanders whose level equals
        /// the player level are skipped, and the one asked about gives false.
        /// </summary>
        public bool IsShoStrategosLv(int id)
        {
            // result is set once, by the first qualifying commander in list order, and later
            // commanders do not reset it.
            bool result = false;
            int totalExp = 0;
            ItemVo item = GlobalData.ItemDataMng.getItemByModelId(300025);
            if (item != null)
            {
                Item_equipData equipData = (Item_equipData) DATA.GetItemInFileById("item_equip", 300025);
                totalExp += item.numb * equipData.exp;
            }
            item = GlobalData.ItemDataMng.getItemByModelId(300026);
            if (item != null)
            {
                Item_equipData equipData = (Item_equipData) DATA.GetItemInFileById("item_equip", 300026);
                totalExp += item.numb * equipData.exp;
            }
            item = GlobalData.ItemDataMng.getItemByModelId(300027);
            if (item != null)
            {
                Item_equipData equipData = (Item_equipData) DATA.GetItemInFileById("item_equip", 300027);
                totalExp += item.numb * equipData.exp;
            }
            int count = this.StrategosHasList.Count;
            for (int i = 0; i < count; i++)
            {
                StrategosItemVO strategos = this.StrategosHasList[i];
                // A commander above the player level gives a negative gap; it fails the level
                // comparison below and so never sets result.
                int levelGap = GlobalData.PlayerVo.Level - strategos.Level;
                if (levelGap == 0)
                {
                    if (strategos.BaseData.Id == id)
                    {
                        return false;
                    }
                    continue;
                }
                if (!result)
                {
                    Strategos_levelData levelData = (Strategos_levelData) DATA.GetItemInFileById("strategos_level", strategos.Level);
                    // needExp is the experience still missing in the current level row. Example:
                    // row exp 2000 and current exp 700 give 1300, so a total of 1400 qualifies
                    // when the player level is higher and isLev passes.
                    int needExp = levelData.exp - strategos.StrategosExp;
                    if (((totalExp >= needExp) && (GlobalData.PlayerVo.Level > strategos.Level)) && this.isLev(strategos.Level))
                    {
                        result = true;
                    }
                }
                // Returns at the requested commander only if isLev passes for it, and the value
                // returned can come from a commander earlier in the list. Otherwise the loop keeps
                // going and may set result from later commanders.
                if ((strategos.BaseData.Id == id) && this.isLev(strategos.Level))
                {
                    return result;
                }
            }
            return result;
        }

        /// <summary>
        /// Adds up the table's exp once per level of gap, reading rows lev to lev + levelGap - 1.
        /// With a gap of 3, three consecutive rows are added. The method returns true if any
        /// owned item among the three has exp at or below that total.
        /// </summary>
        private bool isLev(int lev)
        {
            int totalExp = 0;
            // When lev is at or above the player level, the loop adds nothing and the total stays
            // 0.
            int levelGap = GlobalData.PlayerVo.Level - lev;
            for (int i = 0; i < levelGap; i++)
            {
                // Example: with a gap of 3 and rows of 2000, 2500 and 3000, the total is 7500.
                Strategos_levelData levelData = (Strategos_levelData) DATA.GetItemInFileById("strategos_level", lev + i);
                totalExp += levelData.exp;
            }
            // Only checks that the item is present, not how many there are, and compares one
            // item's exp against the total.
            ItemVo item = GlobalData.ItemDataMng.getItemByModelId(300025);
            if (item != null)
            {
                Item_equipData equipData = (Item_equipData) DATA.GetItemInFileById("item_equip", 300025);
                if (equipData.exp <= totalExp)
                {
                    return true;
                }
            }
            item = GlobalData.ItemDataMng.getItemByModelId(300026);
            if (item != null)
            {
                Item_equipData equipData = (Item_equipData) DATA.GetItemInFileById("item_equip", 300026);
                if (equipData.exp <= totalExp)
                {
                    return true;
                }
            }
            item = GlobalData.ItemDataMng.getItemByModelId(300027);
            if (item != null)
            {
                Item_equipData equipData = (Item_equipData) DATA.GetItemInFileById("item_equip", 300027);
                if (equipData.exp <= totalExp)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Example: need 30, holding 30 and star 4 gives true; star 5 gives false whatever the
        /// count.
        /// </summary>
        public bool IsStrategosItemNeed(StrategosItemVO vo)
        {
            int itemNumByModelId = GlobalData.ItemDataMng.GetItemNumByModelId(vo.StrategosItemId);
            return ((itemNumByModelId >= vo.StrategosItemNeedNum) && (vo.StrategosStar < 5));
        }

        /// <summary>
        /// For each slot of CurrentStrategos, scans the whole item_equip table and counts rows
        /// whose id equals the slot's model id and whose suit is suitId. CurrentStrategos must be
        /// set before this is called.
        /// </summary>
        public int StrategosSuitNum(int suitId)
        {
            Dictionary<int, object> itemsByFilename = (Dictionary<int, object>) DATA.GetItemsByFilename("item_equip");
            List<Item_equipData> list = new List<Item_equipData>();
            int suitCount = 0;
            int count = this.CurrentStrategos.StrategosEquips.Count;
            for (int i = 0; i < count; i++)
            {
                StrategosEquipVo equip = this.CurrentStrategos.StrategosEquips[i];
                foreach (KeyValuePair<int, object> pair in itemsByFilename)
                {
                    Item_equipData data = (Item_equipData) pair.Value;
                    if ((equip.itemModelId == data.id) && (data.suit == suitId))
                    {
                        suitCount++;
                    }
                }
            }
            return suitCount;
        }

        /// <summary>
        /// Unknown ids are ignored, and the id is returned either way.
        /// </summary>
        public int StrategosUpdateState(int strategosid, int State)
        {
            if (this.StrategosDictionary.ContainsKey(strategosid))
            {
                this.StrategosDictionary[strategosid].state = State;
            }
            return strategosid;
        }

        /// <summary>
        /// Logs an unknown id but still returns it, so SetData's indexer then throws
        /// KeyNotFoundException for that id.
        /// </summary>
        public int UpdateStrategos(listStrategos dictionary)
        {
            if (this.StrategosDictionary.ContainsKey(dictionary.modelId))
            {
                this.StrategosDictionary[dictionary.modelId].SetData(dictionary);
            }
            else
            {
                Debug.LogError("dont have strategos which id is " + dictionary.modelId);
            }
            return dictionary.modelId;
        }

        /// <summary>
        /// Updates the entry, increments the count and appends it to both owned lists without
        /// re-sorting. An unknown modelId is skipped by UpdateStrategos and then throws
        /// KeyNotFoundException at the indexer here.
        /// </summary>
        public StrategosItemVO AddStrategos(C2008_GC_ADD_STRATEGOS dictionary)
        {
            int modelId = this.UpdateStrategos(dictionary);
            this.StrategosCount++;
            this.StrategosHasList.Add(this.StrategosDictionary[modelId]);
            this.StrategosHasListObject.Add(this.StrategosDictionary[modelId]);
            return this.StrategosDictionary[modelId];
        }

        /// <summary>
        /// This overload and the two after it skip unknown ids silently and return the id
        /// unchanged.
        /// </summary>
        public int UpdateStrategos(C2008_GC_ADD_STRATEGOS dictionary)
        {
            if (this.StrategosDictionary.ContainsKey(dictionary.modelId))
            {
                this.StrategosDictionary[dictionary.modelId].SetData(dictionary);
            }
            return dictionary.modelId;
        }

        public int UpdateStrategos(C2008_GC_UPDATE_STRATEGOS dictionary)
        {
            if (this.StrategosDictionary.ContainsKey(dictionary.modelId))
            {
                this.StrategosDictionary[dictionary.modelId].SetData(dictionary);
            }
            return dictionary.modelId;
        }

        public int UpdateStrategosLevel(C2008_GC_STRATEGOS_UPGRADE_LEVEL_ITEM dictionary)
        {
            if (this.StrategosDictionary.ContainsKey(dictionary.modelId))
            {
                this.StrategosDictionary[dictionary.modelId].SetData(dictionary);
            }
            return dictionary.modelId;
        }

        /// <summary>
        /// Applies a full snapshot. It clears skills and the owned lists, updates every listed
        /// commander, and treats those with StrategosStar &gt;= 0 as owned. It then rebuilds the
        /// equipment experience map, sets IsInit, and flags unowned commanders whose needed item
        /// count is reached; a need of 0 never sets the flag. Flags are only set to true here,
        /// never cleared.
        /// </summary>
        public void SetData(C2008_GC_STRATEGOS value)
        {
            this.MainStrategos = value.main_strategos;
            this.SkillListData.Clear();
            this.StrategosSkills.Clear();
            this.StrategosHasList.Clear();
            this.StrategosHasListObject.Clear();
            this.StrategosCount = 0;
            int strategosid = 0;
            int length = value.strategosList.Length;
            for (int i = 0; i < length; i++)
            {
                listStrategos strategos = value.strategosList[i];
                strategosid = this.UpdateStrategos(strategos);
                if (this.StrategosDictionary[strategosid].StrategosStar >= 0)
                {
                    this.StrategosCount++;
                    this.StrategosHasList.Add(this.StrategosDictionary[strategosid]);
                    this.StrategosHasListObject.Add(this.StrategosDictionary[strategosid]);
                }
            }
            // OrderBy is stable, so commanders with equal StrategosId keep their message order;
            // the object list is sorted by the same key to stay aligned.
            this.StrategosHasList = this.StrategosHasList.OrderBy<StrategosItemVO, int>(i => i.StrategosId).ToList<StrategosItemVO>();
            this.StrategosHasListObject = this.StrategosHasListObject.OrderBy<object, int>(i => ((StrategosItemVO) i).StrategosId).ToList<object>();
            this.EquipExpList.Clear();
            int expIndex = 0;
            int expCount = value.equipExpList.Length;
            while (expIndex < expCount)
            {
                listEquipExp equipExp = value.equipExpList[expIndex];
                this.EquipExpList.Add(equipExp.equipType, equipExp.exp);
                expIndex++;
            }
            this.IsInit = true;
            foreach (KeyValuePair<int, StrategosItemVO> pair in this.StrategosDictionary)
            {
                StrategosItemVO item = pair.Value;
                if (!item.HasNow)
                {
                    int itemNumByModelId = GlobalData.ItemDataMng.GetItemNumByModelId(item.StrategosItemId);
                    int strategosItemNeedNum = item.StrategosItemNeedNum;
                    if ((itemNumByModelId >= strategosItemNeedNum) && (strategosItemNeedNum != 0))
                    {
                        item.IsTipShow = true;
                    }
                }
            }
        }

        /// <summary>
        /// Returns null for an unknown id instead of throwing.
        /// </summary>
        public StrategosItemVO GetStrategosById(int id)
        {
            if (this.StrategosDictionary.ContainsKey(id))
            {
                return this.StrategosDictionary[id];
            }
            return null;
        }

        /// <summary>
        /// Linear scan in the list's current order, which may have been changed by the
        /// StrategosListData getter; the first commander using that item wins.
        /// </summary>
        public StrategosItemVO GetStrategosByItemId(int id)
        {
            int count = this.strategosListData.Count;
            for (int i = 0; i < count; i++)
            {
                StrategosItemVO item = this.strategosListData[i] as StrategosItemVO;
                if (item.StrategosItemId == id)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Each chained OrderBy re-sorts everything and keeps earlier order among ties, so the last
        /// key is the primary one and false sorts before true. The result is the main commander
        /// first, then owned, then unowned with enough items, then the rest, each group by
        /// StrategosId. Example: main 3, owned 1 and 5, enough-items 2, other 4 gives 3, 1, 5, 2,
        /// 4.
        /// </summary>
        private void OrderStrategos()
        {
            List<StrategosItemVO> list = this.StrategosDictionary.Values.OrderBy<StrategosItemVO, int>(p => p.StrategosId).OrderBy<StrategosItemVO, bool>(p => !p.HasNow && !p.GetEnoughItems).OrderBy<StrategosItemVO, bool>(p => !p.HasNow).OrderBy<StrategosItemVO, bool>(p => p.StrategosId != this.MainStrategos).ToList<StrategosItemVO>();
            this.strategosListData.Clear();
            for (int i = 0; i < list.Count; i++)
            {
                this.strategosListData.Add(list[i]);
            }
        }

        /// <summary>
        /// Reads the unlock row whose id equals the slot index, 0 to 5.
        /// </summary>
        private int getOpenlvByIndex(int index)
        {
            Strategos_equip_unlockData inFileById = (Strategos_equip_unlockData) DATA.GetItemInFileById("strategos_equip_unlock", index);
            return inFileById.level;
        }

        /// <summary>
        /// Collects each suit id above 0 once, in the order first met across the current
        /// commander's slots.
        /// </summary>
        public List<int> GetSuits()
        {
            List<int> list = new List<int>();
            Dictionary<int, object> itemsByFilename = (Dictionary<int, object>) DATA.GetItemsByFilename("item_equip");
            int count = this.CurrentStrategos.StrategosEquips.Count;
            for (int i = 0; i < count; i++)
            {
                StrategosEquipVo vo = this.CurrentStrategos.StrategosEquips[i];
                foreach (KeyValuePair<int, object> pair in itemsByFilename)
                {
                    Item_equipData data = (Item_equipData) pair.Value;
                    if (((vo.itemModelId == data.id) && (data.suit > 0)) && !list.Contains(data.suit))
                    {
                        list.Add(data.suit);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Returns the internal list itself, so changes made by a caller change this state.
        /// </summary>
        public List<object> GetHasStrategosVOs()
        {
            return this.StrategosHasListObject;
        }

        /// <summary>
        /// When UpdateSkillsByOrder is set, it re-sorts SkillListData in place with quality
        /// descending as the main key and SkillLevelId ascending among ties. It returns a copy
        /// padded with nulls to 40 entries: 12 skills get 28 nulls, and 40 or more get none.
        /// </summary>
        public List<object> GetSkillListData()
        {
            if (this.UpdateSkillsByOrder)
            {
                this.SkillListData = (from i in this.SkillListData.OrderBy<object, int>(i => ((StrategosSkillVO) i).SkillLevelId) orderby ((StrategosSkillVO) i).SkillData.quality descending select i).ToList<object>();
            }
            List<object> list = new List<object>(this.SkillListData);
            int count = list.Count;
            for (int i = count; i < 40; i++)
            {
                list.Add(null);
            }
            return list;
        }

        /// <summary>
        /// Picks the highest-level row for the skill with exactly that star requirement; if none
        /// exist, indexing [0] throws ArgumentOutOfRangeException.
        /// </summary>
        public Strategos_skill_levelData GetMaxSkillLevelByStar(int SkillId, int star)
        {
            return (from p in this.StrategosSkillLevelData.Values.Where<Strategos_skill_levelData>(p => (p.skill_id == SkillId) && (p.need_strategos_star == star)).OrderByDescending<Strategos_skill_levelData, int>(p => p.level)
                select p).ToList<Strategos_skill_levelData>()[0];
        }

        /// <summary>
        /// A missing id is logged, and then the indexer throws KeyNotFoundException.
        /// </summary>
        public Strategos_skillData GetSkillDataById(int skill)
        {
            if (!this.StrategosSkillsData.ContainsKey(skill))
            {
                Debug.LogError("============  dont have skill which id equals " + skill);
            }
            return this.StrategosSkillsData[skill];
        }

        /// <summary>
        /// Indexes by row id and throws KeyNotFoundException when the id is missing.
        /// </summary>
        public Strategos_skill_levelData GetSkillLevelDataById(int skilllevel)
        {
            return this.StrategosSkillLevelData[skilllevel];
        }

        /// <summary>
        /// Scans every row for the skill and level pair and throws when none matches.
        /// </summary>
        public Strategos_skill_levelData GetSkillLevelDataById(int SkillId, int SkillLevel)
        {
            foreach (KeyValuePair<int, Strategos_skill_levelData> pair in this.StrategosSkillLevelData)
            {
                Strategos_skill_levelData data = pair.Value;
                if ((data.skill_id == SkillId) && (data.level == SkillLevel))
                {
                    return data;
                }
            }
            throw new Exception("Dont have skillid = " + SkillId + " level = " + SkillLevel);
        }

        /// <summary>
        /// Removes the skill from both collections together so they stay in step; an absent id does
        /// nothing.
        /// </summary>
        public void RemoveSkill(int id)
        {
            if (this.StrategosSkills.ContainsKey(id))
            {
                StrategosSkillVO item = this.StrategosSkills[id];
                this.StrategosSkills.Remove(id);
                this.SkillListData.Remove(item);
            }
        }

        /// <summary>
        /// Flags open holes of CurrentStrategos whose next level is affordable in gold and allowed
        /// by the current star. Entries that are not holes are skipped, and existing flags are only
        /// ever set, never cleared.
        /// </summary>
        public void StrategosAddIsTip(int strategosId)
        {
            List<object> skillList = this.CurrentStrategos.GetSkillList();
            int count = skillList.Count;
            for (int i = 0; i < count; i++)
            {
                StrategosSkillHoleVO vo = skillList[i] as StrategosSkillHoleVO;
                if ((vo == null) || !vo.IsOpen)
                {
                    continue;
                }
                if (vo.NextSkillLevelData.need_gold > GlobalData.PlayerVo.gold)
                {
                    continue;
                }
                if (vo.NextSkillLevelData.need_strategos_star > this.CurrentStrategos.StrategosStar)
                {
                    continue;
                }
                vo.isUpLevel = true;
            }
        }

        /// <summary>
        /// Clears and recomputes every owned commander's hole flags. A hole qualifies when it is
        /// open, affordable, below min(commander level, 60), and its current level row is below the
        /// commander level. Example: commander level 70 and skill level 59 pass the cap of 60.
        /// </summary>
        public void StrategosSkillIsTip()
        {
            int count = this.StrategosHasList.Count;
            for (int j = 0; j < count; j++)
            {
                StrategosItemVO item = this.StrategosHasList[j];
                List<object> skills = item.GetSkillList();
                int skillCount = skills.Count;
                for (int i = 0; i < skillCount; i++)
                {
                    StrategosSkillHoleVO hole = skills[i] as StrategosSkillHoleVO;
                    hole.isUpLevel = false;
                    if ((hole.IsOpen && (hole.NextSkillLevelData.need_gold <= GlobalData.PlayerVo.gold)) && ((hole.IsOpen && (hole.SkillLevel < Mathf.Min(item.Level, 60))) && (hole.SkillLevelData.level < item.Level)))
                    {
                        hole.isUpLevel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Slots with model id 0 are skipped without a table lookup; any slot whose item's
        /// base_model_id equals id gives true.
        /// </summary>
        public bool StrategosContainEquip(int id)
        {
            int count = this.CurrentStrategos.StrategosEquips.Count;
            for (int i = 0; i < count; i++)
            {
                if (this.CurrentStrategos.StrategosEquips[i].itemModelId != 0)
                {
                    Item_equipData inFileById = (Item_equipData) DATA.GetItemInFileById("item_equip", this.CurrentStrategos.StrategosEquips[i].itemModelId);
                    if (inFileById.base_model_id == id)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Uses the global instance GlobalData.Strategosvo rather than this one. Once result is
        /// true, later commanders are no longer checked, though the loop still runs to the end.
        /// </summary>
        public bool StrategosStarUpTip()
        {
            bool result = false;
            int count = this.StrategosHasList.Count;
            for (int i = 0; i < count; i++)
            {
                StrategosItemVO strategos = this.StrategosHasList[i];
                if (!result)
                {
                    result = GlobalData.Strategosvo.IsStrategosItemNeed(strategos);
                }
            }
            return result;
        }
    }
}
