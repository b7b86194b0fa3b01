/*
 * Parses one output entry from config text into an id, an output type, amount text and a quality,
 * and finds the entry's display name. ParseXML reads the "id:count" form and takes the type from
 * the caller. XmlData reads the "id:type:min:max" form, where type 1 means item and 2 means card,
 * and it looks up quality at once. GetItemName reads either card skill data or the "item" table;
 * it sets quality as a side effect and returns the name, which Name computes once and then caches.
 */
using System;
using Civil.Data.Skill;
using Civil.Data.Card;
using Assets.Scripts.utils;

/*产出数据基础扩展VO*/
public class OutputDataBaseVO
{

    //框框品质
    private int quality;
    //个数
    private string number;
    //名字
    private string name;
    //是否是物品
    private OutputType itemType;

    /// <summary>
    /// The parsed entry id, which Id returns; it stays 0 until one of the parse methods runs.
    /// </summary>
    public int outputid=0;

    private int id = -1;


    /*
     * 扩展
     * 解析数据
     * eg:10060:2 ,(2 表示 有 卡牌10060,产量 1-2 )
     * 0,表示 没有改类型的产量
     * */
    public void ParseXML(string data, OutputType type)
    {
        itemType = type;
        string[] xmlData = data.Split(':');
        // The text needs at least one ':'. "10060" alone throws IndexOutOfRangeException, and an
        // id that is not a number throws FormatException.
        outputid = int.Parse(xmlData[0]);
        // For "10060:2", outputid becomes 10060 and number becomes "2"; for "10060:0", number
        // becomes empty so that no amount is shown.
        number = xmlData[1].Equals("0") ? string.Empty : xmlData[1];
    }
    /*
     * 扩展
     * 解析数据
     * 1101:1:1:1
     * */
    public void XmlData(string data)
    {
        string[] datas = data.Split(':');
        outputid = int.Parse(datas[0]);
        int type = int.Parse(datas[1]);
        // A type code other than 1 or 2 leaves itemType at its earlier value, which is the enum
        // default on a new object.
        if (type == 1)
        {
            itemType = OutputType.ITEM;
        }
        else if (type == 2)
        {
            itemType = OutputType.CARD;
        }
        int min = int.Parse(datas[2]);
        int max = int.Parse(datas[3]);
        // For "1101:1:1:3", number becomes "1-3"; for "1101:1:2:2", it becomes "2"; for
        // "1101:1:0:0", it becomes empty.
        if (min != max)
        {
            number = (min + "-" + max).ToString();
        }
        else
        {
            number = datas[2].Equals("0") ? string.Empty : datas[2];
        }
        // Called here so that quality is filled in during parsing; the returned name is not kept,
        // and Name works it out again on first use.
        GetItemName(outputid, itemType);
    }
    /// <summary>
    /// Returns the display name and also writes the quality field. For a card, the name is wrapped
    /// in the quality colour markup as "[colour]name[-]". For an item, the plain name from the
    /// "item" row is returned. Any other type returns an empty string and leaves quality unchanged.
    /// </summary>
    private string GetItemName(int outputId, OutputType type)
    {
        string itemName = string.Empty;
        switch (type)
        {
            case OutputType.CARD:
                // A temporary CardVO is built only to pull the card's fixed skill data by model
                // id.
                CardVO card = new CardVO();
                card.CardModelId = outputId;
                card.FixedData = SkillDataManager.GetCardSkill(card.CardModelId);
                var qualityColor = GameColorUtils.GetColorByQuality((byte)card.FixedData.QualityLevel);
                itemName = "[" + qualityColor + "]" + card.FixedData.Name + "[-]";
                quality = (short)card.FixedData.QualityLevel;
                break;
            case OutputType.ITEM:
                ItemData itme = (ItemData)DATA.GetItemInFileById("item", outputId);
                itemName = itme.name;
                quality = itme.quality;

                break;
        }
        return itemName;
    }

    public int Id
    {
        get
        {
            return outputid;
        }
    }
    public int Quality
    {
        get
        {
            return quality;
        }
    }

    public string Number
    {
        get
        {
            return number;
        }
    }
    public string Name
    {
        get
        {
            // Computed on first read and cached after that; an empty name is cached too, because
            // only null triggers the lookup.
            return name ?? (name = GetItemName(outputid, itemType));
        }
    }
    public OutputType ItemType
    {
        get
        {
            return itemType;
        }
    }
}
