/*
 * Loads the consume and consume_item tables once into typed lookups. ConsumeStruct holds gold,
 * diamond, debris and cardsoul costs plus a list of consume item ids parsed from a comma-separated
 * field. ConsumeItemStruct pairs an item model id with a number. The getters return null for
 * unknown ids, and they depend on Initialize having run, because the dictionaries are null until
 * then.
 */
using System.Collections.Generic;

/// <summary>
/// 消耗数据管理
/// </summary>
[CustomLuaClass]
public class ConsumDataManager : IDispose
{

    private Dictionary<int, object> consumeData;

    private Dictionary<int, object> consumeItemData;

    private Dictionary<int, ConsumeStruct> ConsumeStructData;

    private Dictionary<int, ConsumeItemStruct> ConsumeStructItemData;

    /// <summary>
    /// Set once loading finishes, so repeated Initialize calls do not reload or re-add rows.
    /// </summary>
    private bool init = false;

    public ConsumDataManager()
    {

    }

    /// <summary>
    /// Both enumerators are taken first but used one after the other: item rows are parsed before
    /// cost rows. A repeated id in either table makes Add throw.
    /// </summary>
    private void Init()
    {
        if (init) return;
        consumeData = (Dictionary<int, object>)DATA.GetItemsByFilename("consume");
        consumeItemData = (Dictionary<int, object>)DATA.GetItemsByFilename("consume_item");
        ConsumeStructData = new Dictionary<int, ConsumeStruct>();
        ConsumeStructItemData = new Dictionary<int, ConsumeItemStruct>();
        var kv1 = consumeItemData.GetEnumerator();
        var kv2 = consumeData.GetEnumerator();
        while (kv1.MoveNext())
        {
            ConsumeItemStruct consumeItem = new ConsumeItemStruct();
            consumeItem.ParseXml((Consume_itemData)kv1.Current.Value);
            ConsumeStructItemData.Add(consumeItem.id,consumeItem);
        }

        while (kv2.MoveNext())
        {
            ConsumeStruct consume = new ConsumeStruct();
            consume.ParseXml((ConsumeData)kv2.Current.Value);
            ConsumeStructData.Add(consume.id, consume);
        }

        init = true;
    }

    public override void Initialize()
    {
        Init();
    }

    /// <summary>
    /// 根据ID获取类型
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public ConsumeStruct GetConsumeById(int id)
    {
        // Returns null rather than throwing when no consume row has this id.
        if (!ConsumeStructData.ContainsKey(id)) return null;
        return ConsumeStructData[id];
    }

    public ConsumeItemStruct GetConsumeItemById(int id)
    {
        if (!ConsumeStructItemData.ContainsKey(id)) return null;
        return ConsumeStructItemData[id];
    }

    public override void Dispose(bool gc = false)
    {

    }
}


/// <summary>
/// One consume row, holding currency costs and the ids of the consume item entries it uses.
/// </summary>
public class ConsumeStruct
{
    public int id;
    public int consume_gold;
    public int consume_diamond;
    public int consume_debris;
    public int consume_cardsoul;
    public List<int> consume_items; 
    public string info;
    public ConsumeStruct()
    {

    }

    public void ParseXml(ConsumeData dictionary)
    {
        this.id = dictionary.id;
        this.consume_gold = dictionary.consume_gold;
        this.consume_diamond = dictionary.consume_diamond;
        this.consume_debris = dictionary.consume_debris;
        this.consume_cardsoul = dictionary.consume_cardsoul;
        // Splits on commas and parses each piece, so "3,7" gives [3, 7]. int.Parse throws if any
        // piece, including an empty field, is not a number.
        consume_items = new List<int>();
        var str = dictionary.consume_item.Split(new char[] { ',' });
        for (int i = 0; i < str.Length; i++)
        {
            consume_items.Add(int.Parse(str[i]));
        }
        this.info = dictionary.info;
    }
}

/// <summary>
/// One consume_item row: an item template id and its number.
/// </summary>
public class ConsumeItemStruct
{
    public int id;
    public int item_model_id;
    public int number;

    public ConsumeItemStruct()
    { 
    
    }

    public void ParseXml(Consume_itemData dictionary)
    {
        this.id = dictionary.id;
        this.item_model_id = dictionary.item_model_id;
        this.number = dictionary.number;
    }
}
