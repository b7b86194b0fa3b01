/*
 * Keeps the player's bag items in memory, keyed by server item instance id. It fills them from the
 * server's container, add, count-update and remove messages. parseConfigData fills each ItemVo's
 * static fields from the "item" config table, and from "item_equip" for strategos equipment. Items
 * of the strategos-equipment type that arrive through SetItemData or AddItemData are stored as the
 * same object in a second map. Adding or removing one of them recomputes equip-slot states on the
 * strategos list from GlobalData.Strategosvo. Initialize must run before any other member, because
 * every map is created there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Scripts.utils;
using Civil.Data.Strategos;
using Net.Package;

[CustomLuaClass]
public class ItemDataManager : IDispose
{
    private Dictionary<int, ItemVo> itemAllDic;
    /// <summary>
    /// Bag items keyed by server itemId; SetItemData clears and refills it, AddItemData and the
    /// DelItemByID overloads change single entries.
    /// </summary>
    private Dictionary<int, ItemVo> itemDic;
    /// <summary>
    /// Strategos equipment keyed by itemId; SetItemEquipState can add entries here that never
    /// appear in itemDic.
    /// </summary>
    private Dictionary<int, ItemVo> itemStrategosEquipDic;
    private Dictionary<int, ItemEquitVo> itemEquitDic;
    /// <summary>
    /// Scratch buffer reused by GetItems(int, int) and cleared at the start of every call.
    /// </summary>
    private readonly List<int> typeList = new List<int>();

    public ItemDataManager()
    {
    }

    public Dictionary<int, ItemVo> ItemStrategosEquipDic
    {
        get { return itemStrategosEquipDic; }
    }

    /// <summary>
    /// All four maps are null until this runs, so any lookup called earlier throws a
    /// NullReferenceException.
    /// </summary>
    public override void Initialize()
    {
        itemDic = new Dictionary<int, ItemVo>();
        itemAllDic = new Dictionary<int, ItemVo>();
        itemEquitDic = new Dictionary<int, ItemEquitVo>();
        itemStrategosEquipDic = new Dictionary<int, ItemVo>();
    }

    /// <summary>
    /// Looks up by instance id, not by model id, and returns null when the id is absent.
    /// </summary>
    public ItemVo GetItemById(int itemId)
    {
        if (itemDic.ContainsKey(itemId))
        {
            return itemDic[itemId];
        }
        return null;
    }

    /// <summary>
    /// 根据模板ID获取物品模板数据
    /// </summary>
    public ItemVo GetItemData(int modelId)
    {
        // On a miss it builds a fresh ItemVo from config on each call without storing it, so numb,
        // itemId and the server fields stay at their defaults.
        ItemVo vo;
        if (itemAllDic.ContainsKey(modelId))
        {
            vo = itemAllDic[modelId];
        }
        else
        {
            vo = new ItemVo();
            vo.itemModelId = modelId;
            parseConfigData(vo);
        }
        return vo;
    }

    /// <summary>
    /// On a miss it builds a new ItemEquitVo from the "card_equip" table on each call without
    /// caching it.
    /// </summary>
    public ItemEquitVo GetItemEquitById(int itemModuleId)
    {
        ItemEquitVo vo;
        if (itemEquitDic.ContainsKey(itemModuleId))
        {
            vo = itemEquitDic[itemModuleId];
        }
        else
        {
            vo = new ItemEquitVo();
            vo.Id = itemModuleId;
            parseConfigItemData(vo);
        }
        return vo;
    }

    /// <summary>
    /// 根据模板ID获取名称
    /// </summary>
    public string GetItemName(int modelId)
    {
        ItemVo vo = GetItemData(modelId);
        if (vo != null) return vo.name;
        return string.Empty;
    }

    /// <summary>
    /// Linear scan that returns the first stack found with this model id; with several stacks,
    /// which one comes back depends on dictionary order.
    /// </summary>
    public ItemVo getItemByModelId(int itemModelId)
    {
        foreach (var kv in itemDic)
        {
            ItemVo vo = kv.Value;
            if (vo.itemModelId == itemModelId)
            {
                return vo;
            }
        }
        return null;
    }

    public string getItemNameByModelId(int itemModelId)
    {
        ItemVo vo = getItemByModelId(itemModelId);
        if (vo != null) return vo.name;
        return string.Empty;
    }

    //根据modelId获取物品数量
    public int GetItemNumByModelId(int itemModelId)
    {
        // Sums numb over every stack with this model id, e.g. stacks of 20 and 5 give 25; returns
        // 0 when none exist.
        int total = 0;
        foreach (var kv in itemDic)
        {
            ItemVo vo = kv.Value;
            if (vo.itemModelId == itemModelId) total += vo.numb;
        }
        return total;
    }

    /// <summary>
    /// 根据类型获取物品,小于0获取所有
    /// </summary>
    public List<ItemVo> GetItems(int type)
    {
        var list = new List<ItemVo>();
        foreach (var kv in itemDic)
        {
            ItemVo vo = kv.Value;
            // A negative type takes everything; asking for equip also takes strategosEquip items,
            // so one call covers both kinds.
            if (type >= 0 && vo.type == type) list.Add(vo);
            else if (type < 0) list.Add(vo);
            else if (type == (int)ItemType.equip && vo.type == (int)ItemType.strategosEquip) list.Add(vo);
        }
        // The result is a new list sorted ascending by itemModelId, so callers may change it
        // freely.
        list = list.OrderBy(i => i.itemModelId).ToList();
        return list;
    }

    public List<ItemVo> GetItems(int type, int type2)
    {
        typeList.Clear();
        // A value of -1 (or below) drops that filter; with both at -1 typeList ends empty and
        // GetItems(List) returns the whole bag.
        if (type > -1)
            typeList.Add(type);
        if (type2 > -1)
            typeList.Add(type2);
        return GetItems(typeList);
    }

    public List<ItemVo> GetItems(List<int> typeList)
    {
        var list = new List<ItemVo>();
        foreach (var kv in itemDic)
        {
            ItemVo vo = kv.Value;
            // An empty typeList means no filter at all, not "match nothing".
            if (typeList.Count > 0 && typeList.Contains(vo.type)) list.Add(vo);
            else if (typeList.Count == 0) list.Add(vo);
        }
        list = list.OrderBy(i => i.itemModelId).ToList();
        return list;
    }

    public ItemVo SetItemVo(listOutputItem value)
    {
        var vo = new ItemVo();
        vo.itemModelId = value.itemModelId;        
        // Config is parsed before the server fields are copied, so the packet's quality overrides
        // the config quality.
        parseConfigData(vo);
        vo.numb = value.numb;
        vo.quality = value.quality;
        vo.overTime = value.overTime;

        return vo;
    }

    /// <summary>
    /// 根据类型获取装备列表
    /// </summary>
    public List<ItemVo> GetEquipsByType(byte type)
    {
        var list = new List<ItemVo>();
        foreach (var kv in ItemStrategosEquipDic)
        {
            var vo = kv.Value;
            // EquipType is matched directly, and the list is then ordered by Power from highest to
            // lowest.
            if (vo != null && vo.EquipType == type) list.Add(vo);
        }
        //sort
        list = list.OrderByDescending(i => i.Power).ToList();
        return list;
    }

    public void UpdateStrengthenEquip(int itemId, int newModelid)
    {
        // An id of 0 or one missing from the strategos map is ignored.
        if (itemId == 0 || !ItemStrategosEquipDic.ContainsKey(itemId))
            return;
        var vo = ItemStrategosEquipDic[itemId];
        vo.itemModelId = newModelid;
        // Re-parsing overwrites name, type, quality and the attack fields from the new model's
        // config; itemId, numb, Power and AttrDic are left as they were.
        parseConfigData(vo);
    }

    public void SetItemEquipState(int itemId, int itemModelId, int strategosId, byte index, int power,
        Dictionary<byte, float> attrDic, byte quailty)
    {
        // An itemId of 0 is ignored; otherwise an unknown id creates an entry only in the
        // strategos map, built from config plus the given quality and suit flag.
        if (itemId == 0)
            return;
        ItemVo vo;
        if (ItemStrategosEquipDic.ContainsKey(itemId))
            vo = ItemStrategosEquipDic[itemId];
        else
        {
            vo = new ItemVo();
            vo.itemModelId = itemModelId;
            parseConfigData(vo);
            vo.quality = quailty;
            ItemStrategosEquipDic[itemId] = vo;
            var data = (Item_equipData) DATA.GetItemInFileById("item_equip", vo.itemModelId);
            vo.EquipType = (byte) data.type;
            if (data.suit > 0)
                vo.IsSuit = true;
        }
        vo.itemId = itemId;
        vo.Power = power;
        vo.EquipStrategosId = strategosId;
        // EquipType ends up as the index argument even when it was just read from item_equip in
        // the branch above.
        vo.EquipType = index;
        // A null attrDic keeps the item's existing attribute map.
        if (attrDic != null)
            vo.AttrDic = attrDic;
    }

    public ItemVo GetStrategosEquipItemVo(int itemId)
    {
        if (ItemStrategosEquipDic.ContainsKey(itemId)) return ItemStrategosEquipDic[itemId];
        return null;
    }

    public void CheckStrategosEquipState(StrategosItemVO vo, ItemVo item)
    {
        // The slot is chosen by the item's EquipType. The item qualifies when it fits the slot
        // index, is not the item already in the slot, is not worn (EquipStrategosId <= 0) and its
        // level limit is at most the strategos level.
        var equip = vo.StrategosEquips[item.EquipType];
        if (equip.State != (byte)StrategosEquipState.Lock)
        {
            // isState starts true when the slot already holds a model, so Nothing is written only
            // for an empty slot with no qualifying item; otherwise a non-qualifying item leaves
            // the state unchanged.
            bool isState = equip.itemModelId != 0;
            ItemVo nowItem = GlobalData.ItemDataMng.GetStrategosEquipItemVo(equip.Id);

            if (item.EquipType == equip.Index && item.itemId != equip.Id && item.EquipStrategosId <= 0 &&
                item.use_limit_level <= vo.Level)
            {
                isState = true;
                if (equip.Id == 0) equip.State = (byte)StrategosEquipState.CanEquipNoExist;
                else if (nowItem.AttValue > 0 && item.AttValue > nowItem.AttValue) equip.State = (byte)StrategosEquipState.Better; //更好
                else equip.State = 4; //替换
            }
            if (!isState) equip.State = (byte)StrategosEquipState.Nothing;
        }
    }

    //更改针对装备类型
    public void CheckStrategosEquipStateByType(StrategosItemVO vo, int equipType)
    {
        var equip = vo.StrategosEquips[equipType];
        // Locked slots are never touched by any of the three slot-state methods.
        if (equip.State != (byte)StrategosEquipState.Lock)
        {
            bool isState = equip.itemModelId != 0;
            ItemVo nowItem = GlobalData.ItemDataMng.GetStrategosEquipItemVo(equip.Id);
            int len = ItemStrategosEquipDic.Count;
            // The map values are copied to a list so they can be walked by index.
            List<ItemVo> valueList = ItemStrategosEquipDic.Values.ToList();
            for (int i = 0; i < len; i++)
            {
                ItemVo item = valueList[i];
                if (item.EquipType == equip.Index && item.itemId != equip.Id && item.EquipStrategosId <= 0 &&
                    item.use_limit_level <= vo.Level)
                {
                    isState = true;
                    if (equip.Id == 0)
                    {
                        equip.State = (byte)StrategosEquipState.CanEquipNoExist;
                        // An empty slot with any qualifying item stops the scan at once.
                        break;
                    }
                    if (nowItem.AttValue > 0 && item.AttValue > nowItem.AttValue)
                    {
                        equip.State = (byte)StrategosEquipState.Better;
                        break;
                    } //更好
                    // A qualifying item that is not better sets 4 and the scan continues, so a
                    // later better item can still turn the state into Better.
                    equip.State = 4; //替换
                }
            }
            if (!isState) equip.State = (byte)StrategosEquipState.Nothing;
        }
    }

    public void SetStrategosEquipState(StrategosItemVO vo)
    {
        // Applies the same rules as CheckStrategosEquipStateByType to every slot of this
        // strategos, from index 0 to Count - 1.
        int len = vo.StrategosEquips.Count;
        for (int i = 0; i < len; i++)
        {
            var equip = vo.StrategosEquips[i];
            if (equip.State != (byte)StrategosEquipState.Lock)
            {
                bool isState = equip.itemModelId != 0;
                ItemVo nowItem = GlobalData.ItemDataMng.GetStrategosEquipItemVo(equip.Id);
                foreach (var kv in ItemStrategosEquipDic)
                {
                    var item = kv.Value;
                    if (item.EquipType == equip.Index && item.itemId != equip.Id && item.EquipStrategosId <= 0 &&
                        item.use_limit_level <= vo.Level)
                    {
                        isState = true;
                        if (equip.Id == 0)
                        {
                            equip.State = (byte)StrategosEquipState.CanEquipNoExist;
                            break;
                        }
                        if (nowItem.AttValue > 0 && item.AttValue > nowItem.AttValue)
                        {
                            equip.State = (byte)StrategosEquipState.Better;
                            break;
                        } //更好
                        equip.State = 4; //替换
                    }
                }
                if (!isState) equip.State = (byte)StrategosEquipState.Nothing;
            }
        }
    }

    public bool GetItemTip(int type = -1)
    {
        foreach (var kv in itemDic)
        {
            ItemVo item = kv.Value;
            // Only -1 means "any type"; any other value, including other negatives, must equal the
            // item's type.
            if (type == -1)
            {
                if (item.UseTip) return true;
            }
            else
            {
                if (item.UseTip && item.type == type) return true;
            }
        }
        return false;
    }

    #region private

    private void parseConfigData(ItemVo item)
    {
        // A model id of 0 or below, or a config row whose id is 0, leaves the ItemVo unchanged.
        if (item.itemModelId <= 0)
            return;
        var data = (ItemData)DATA.GetItemInFileById("item", item.itemModelId);
        if (data.id == 0)
            return;
        item.name = data.name;
        item.type = data.type;
        item.quality = data.quality;
        item.stack_number = data.stack_number;
        // Only the exact string "true" gives true; any other text gives false.
        item.use = data.use == "true" ? true : false;
        item.use_limit_level = data.use_limit_level;
        item.use_limit_country = data.use_limit_country;
        item.sell = data.sell == "true" ? true : false;
        item.sell_price = data.sell_price;
        item.money_type = data.money_type;
        item.sell_prompt = data.sell_prompt == "true" ? true : false;
        item.icon = data.icon;
        item.info = data.info;
        item.equipDesc = data.nature;
        item.atlasType = data.altasType;
        item.UseTip = data.use_tips == 0 ? false : true;
        // An empty convert_str gives 0; otherwise the text between the first and the second ':' is
        // parsed as an int.
        item.EquipExp = data.convert_str.Equals(string.Empty) ? 0 : int.Parse(data.convert_str.Split(':')[1]);

        //使用物品
        string[] useArr = data.consume.Split(':');
        // A first field of "-1" means the item has no use effect; otherwise both fields are parsed
        // as ints.
        if (useArr[0] != "-1")
        {
            item.use_effect_type = int.Parse(useArr[0]);
            item.use_effect_num = int.Parse(useArr[1]);
        }

        //装备
        if (item.type == (int)ItemType.strategosEquip)
        {
            var equipData = (Item_equipData)DATA.GetItemInFileById("item_equip", item.itemModelId);
            item.EquipType = (byte)equipData.type;
            // For strategos equipment, the strategos level limit replaces the item table's
            // use_limit_level, which is what the slot-state checks compare against.
            item.use_limit_level = equipData.limit_strategos_level;
            item.ItemaAttributeVo.SetData(equipData.attributes);
            var legatk = (int)item.ItemaAttributeVo.GetAttributeValueVo(AttrEnums.LEGATK).GetTotalValue();
            var legdef = (int)item.ItemaAttributeVo.GetAttributeValueVo(AttrEnums.LEGDEF).GetTotalValue();
            var hp = (int)item.ItemaAttributeVo.GetAttributeValueVo(AttrEnums.HOMEHP).GetTotalValue();

            // AttType takes the first non-zero stat in a fixed order: LEGATK as 0, LEGDEF as 1,
            // HOMEHP as 4, then the attack growth text as 2 and the defense growth text as 3. When
            // all of them are zero, AttType and AttValue keep their earlier values.
            if (legatk > 0)
            {
                item.AttType = 0;
                item.AttValue = legatk;
            }
            else if (legdef > 0)
            {
                item.AttType = 1;
                item.AttValue = legdef;
            }
            else if (hp > 0)
            {
                item.AttType = 4;
                item.AttValue = hp;
            }
            else if (!equipData.attack_growth.Equals("0"))
            {
                item.AttType = 2;
                // Growth values are parsed with the invariant culture, so a '.' decimal point is
                // read the same on every locale.
                item.AttValue = float.Parse(equipData.attack_growth, System.Globalization.CultureInfo.InvariantCulture);
            }
            else if (!equipData.defense_growth.Equals("0"))
            {
                item.AttType = 3;
                item.AttValue = float.Parse(equipData.defense_growth, System.Globalization.CultureInfo.InvariantCulture);
            }
            item.equipLevel = equipData.level;
            // Copies the item name back onto the config row object returned by the data table.
            equipData.name = item.name;
            item.IsSuit = (equipData.suit > 0);
        }
    }

    #region 丞相统一设置蓝钻状态

    /// <summary>
    /// 增加物品后设置丞相状态
    /// </summary>
    private void setStrategosTips()
    {
        foreach (var kv in GlobalData.Strategosvo.StrategosDictionary)
        {
            var snVo = kv.Value;
            // Only strategos not yet owned are checked. The flag is only ever set here, never
            // cleared: with 5 items held and 5 needed, IsTipShow becomes true.
            if (!snVo.HasNow)
            {
                int have = GlobalData.ItemDataMng.GetItemNumByModelId(snVo.StrategosItemId);
                int need = snVo.StrategosItemNeedNum;
                if (have >= need)
                {
                    snVo.IsTipShow = true;
                }
            }
        }
    }
    #endregion

    private void setEquipCount(ItemVo item, Item_equipData data)
    {
    }

    private void parseConfigItemData(ItemEquitVo vo)
    {
        object data = DATA.GetItemInFileById("card_equip", vo.Id);
        // A missing card_equip row yields an empty record with add_for 0 and attributes "0" under
        // the requested id.
        if (data == null)
        {
            var emptyData = new Card_equipData();
            emptyData.add_for = 0;
            emptyData.id = vo.Id;
            emptyData.attributes = "0";
            vo.initData(emptyData);
        }
        else
        {
            var itemEquit = (Card_equipData) data;
            vo.initData(itemEquit);
        }
    }

    public void SetItemData(C2023_GC_CONTAINER value)
    {
        // Only itemDic is cleared; ItemStrategosEquipDic keeps its entries, and an id seen again
        // is replaced by the new object.
        itemDic.Clear();
        int itemId = 0;
        foreach (var backpack in value.backpackList)
        {
            itemId = backpack.itemId;
            ItemVo item;
            // A duplicate itemId within one message reuses the object, so later values overwrite
            // earlier ones and their attributes are merged.
            if (itemDic.ContainsKey(itemId))
            {
                item = itemDic[itemId];
            }
            else
            {
                item = new ItemVo();
                item.itemModelId = backpack.itemModelId;
                parseConfigData(item);
                item.itemId = itemId;
                itemDic[itemId] = item;
                if (item.type == (int)ItemType.strategosEquip)
                    ItemStrategosEquipDic[itemId] = item;
            }
            // Server values are applied after the config parse, so they override config values
            // such as quality.
            item.Power = backpack.sword;
            item.itemModelId = backpack.itemModelId;
            item.numb = backpack.numb;
            item.quality = backpack.quality;
            item.overTime = backpack.overTime;
            var attributes = backpack.attributeList;
            int len = attributes.Count();
            for (int i = 0; i < len; i++)
            {
                var attr = attributes[i];
                // Attributes are written per key into AttrDic; keys not in this message keep their
                // previous values.
                item.AttrDic[attr.type] = attr.data;
            }
        }
    }

    public ItemVo AddItemData(C2023_GC_ADD_ITEM value)
    {
        ItemVo item;
        int itemId = value.itemId;
        if (itemDic.ContainsKey(itemId))
        {
            item = itemDic[itemId];
        }
        else
        {
            item = new ItemVo();
            item.itemModelId = value.itemModelId;
            parseConfigData(item);
            item.itemId = itemId;
            itemDic[item.itemId] = item;
            if (item.type == (int)ItemType.strategosEquip)
            {
                ItemStrategosEquipDic[item.itemId] = item;
                // A new piece of strategos equipment is checked against the matching slot of each
                // strategos from GetHasStrategosVOs.
                List<object> strategosItemVoList = GlobalData.Strategosvo.GetHasStrategosVOs();
                int strategosCount = strategosItemVoList.Count;
                for (int i = 0; i < strategosCount; i++)
                {
                    CheckStrategosEquipState((Civil.Data.Strategos.StrategosItemVO) strategosItemVoList[i], item);
                }
            }
        }
        foreach (var attr in value.attributeList)
        {
            item.AttrDic[attr.type] = attr.data;
        }
        // The item is marked as not worn, so it qualifies in later slot-state checks.
        item.EquipStrategosId = 0;
        item.Power = value.sword;
        item.numb = value.numb;
        item.quality = value.quality;
        item.overTime = value.overTime;
        if (item.type == (int)ItemType.equip || item.type == (int)ItemType.strategosEquip)
            Messenger.Broadcast("bagTip");
        // This runs after numb is set, so the counts that setStrategosTips compares include the
        // new stack.
        setStrategosTips();
        return item;
    }

    public int SetItemNum(C2023_GC_UPDATE_ITEM_NUMB value)
    {
        int addNum = 0;
        int itemId = value.itemId;
        if (itemDic.ContainsKey(itemId))
        {
            int itemNum = itemDic[itemId].numb;
            itemDic[itemId].numb = value.numb;
            // Returns old count minus new count, e.g. 10 to 7 gives 3; growth gives a negative
            // value, and an unknown id gives 0 but still refreshes the tips.
            addNum = itemNum - value.numb;
        }
        setStrategosTips();
        return addNum;
    }

    /// <summary>
    /// An item in both maps is the same object, so its numb is counted once for equipment.
    /// </summary>
    public int DelItemByID(C2023_GC_REMOVE_ITEM value, out int itemModelId)
    {
        // Returns the removed stack count and model id, both 0 when the id is in neither map.
        int itemId = value.itemId;
        int numb = 0;
        itemModelId = 0;
        if (itemDic.ContainsKey(itemId))
        {
            var vo = itemDic[itemId];
            numb += vo.numb;
            itemModelId = vo.itemModelId;
            itemDic.Remove(itemId);
        }
        if (ItemStrategosEquipDic.ContainsKey(itemId))
        {
            var vo = ItemStrategosEquipDic[itemId];
            numb = vo.numb;
            itemModelId = vo.itemModelId;
            ItemStrategosEquipDic.Remove(itemId);
            List<object> strategosItemVoList = GlobalData.Strategosvo.GetHasStrategosVOs();
            int len = strategosItemVoList.Count;
            for (int i = 0; i < len; i++)
            {
                // The slots of the removed item's equip type are recomputed on every strategos
                // from GetHasStrategosVOs.
                CheckStrategosEquipStateByType((Civil.Data.Strategos.StrategosItemVO) strategosItemVoList[i],
                    vo.EquipType);
            }
        }
        return numb;
    }

    /// <summary>
    /// Silent removal from both maps, with no slot-state recompute or tip refresh.
    /// </summary>
    public void DelItemByID(int itemId)
    {
        if (itemDic.ContainsKey(itemId))
        {
            itemDic.Remove(itemId);
        }
        if (ItemStrategosEquipDic.ContainsKey(itemId))
        {
            ItemStrategosEquipDic.Remove(itemId);
        }
    }

    #endregion

    #region 阅兵背包状态表

    public bool IsShoStrategosLv()
    {
        StrategosItemVO snVo = GlobalData.Strategosvo.CurrentStrategos;
        //有阅兵功能且未升级 则开启升级
        if (snVo != null && GlobalData.PlayerVo.Level == snVo.Level)
        {
            return false;
        }
        foreach (var kv in itemDic)
        {
            var item = kv.Value;
            // True as soon as any stack has one of these three fixed model ids.
            if (item.itemModelId == 300025 || item.itemModelId == 300026 || item.itemModelId == 300028)
                return true;
        }

        return false;
    }

    #endregion

    /// <summary>
    /// The maps are cleared but kept, so the manager can be filled again without a new Initialize.
    /// </summary>
    public override void Dispose(bool gc = false)
    {
        itemDic.Clear();
        itemAllDic.Clear();
        itemEquitDic.Clear();
        ItemStrategosEquipDic.Clear();
        typeList.Clear();
    }

    #region 强化左侧红点

    /// <summary>
    /// 判断是否有强化过的装备
    /// </summary>
    public bool HasStrengthenEquip()
    {
        // Only strategos equipment is checked; equipLevel comes from config, and both -1 (unset)
        // and 0 count as not strengthened.
        foreach (var kv in itemStrategosEquipDic)
        {
            if (kv.Value.equipLevel > 0)
                return true;
        }
        return false;
    }

    #endregion
}
