/*
 * Builds a lookup of card groups keyed by id, once. Initialize creates the dictionary and fills it
 * from every record of the cardgroup table, each parsed by CardGroupStruct. CardGroupDictionary
 * then returns that same dictionary.
 */
using System.Collections.Generic;
public class CardGroupVO : IDispose
{
    public CardGroupVO() 
    {
    }

    Dictionary<int, CardGroupStruct> CardGroupData;

    public override void Initialize()
    {
        if (CardGroupData == null)
        {
            CardGroupData = new Dictionary<int, CardGroupStruct>();
            InitData();
        }
    }

    void InitData()
    {
        var dicTemp = (Dictionary<int, object>)DATA.GetItemsByFilename("cardgroup");
        var en = dicTemp.GetEnumerator();
        while (en.MoveNext())
        {
            var cardGroup = new CardGroupStruct();
            cardGroup.ParseXml((CardgroupData)en.Current.Value);
            // Dictionary.Add throws if two records share an id.
            CardGroupData.Add(cardGroup.id, cardGroup);
        }
    }

    public Dictionary<int, CardGroupStruct> CardGroupDictionary
    {
        get
        {
            // Null until Initialize has run.
            return CardGroupData;
        }
    }

    public override void Dispose(bool gc = false)
    {
    }
}
