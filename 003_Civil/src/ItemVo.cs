/*
 * Holds one bag item: its server state (ids, count, quality, expiry, power, attributes) and the
 * config fields that ItemDataManager.parseConfigData copies in.
 */
using System.Collections.Generic;
using Assets.Scripts.utils;
using Civil.Data.Strategos;

public class ItemVo
{
    public int pos = 0;
    public int itemId = 0;
    public int itemModelId = 0;
    public int numb = 0;
    public int quality = 0;
    public long overTime = 0;
    public int icon = 0;
    public string name;
    public int type = 0;
    public int stack_number = 0;
    public bool use = false;
    public int use_limit_level = 0;
    public int use_limit_country = 0;
    public int use_limit_value = 0;
    public int use_effect_type = 0;
    public int use_effect_num = 0;
    public int[] use_effect_value;
    public bool sell = false;
    public int sell_price = 0;
    public int money_type = 0;
    public bool sell_prompt = false;
    public string info;
    public string equipDesc;
    public int EquipType = -1;
    public int EquipStrategosId;
    public int Power;
    public int atlasType = 0;
    public bool IsSuit = false;
    public bool UseTip = false;

    public AttributeVo ItemaAttributeVo = new AttributeVo();
    public Dictionary<byte, float> AttrDic = new Dictionary<byte, float>();
    public int EquipExp = 0;
    public int AttType = 0;
    /// <summary>
    /// For strategos equipment, the stat chosen by parseConfigData and its value; slot checks
    /// compare AttValue to rank items.
    /// </summary>
    public float AttValue = 0;

    //未设值时 -1, 清除强化值-2
    public int equipLevel = -1;

    public ItemVo()
    {
    }

    /// <summary>
    /// 获取颜色和数量
    /// </summary>
    public string GetShortDescription()
    {
        // Wraps the name in a quality color tag and appends the count, e.g. a name of Sword with
        // numb 3 ends in "Sword[-]x3".
        return "[" + GameColorUtils.GetColorByQuality((byte) quality) + "]" + name + "[-]x" + numb;
    }
}
