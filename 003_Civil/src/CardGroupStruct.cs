/*
 * Turns one CardgroupData record into fields. The id and name are copied, the comma list becomes
 * card group ints, and the underscore list becomes description lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
public class CardGroupStruct 
{
    public int id;
    public string cardgroupName;
    public List<int> cardGroupIdList;
    
    public List<string> cardgroupDescription;

    public CardGroupStruct()
    {
    }
  
    public void ParseXml(CardgroupData data)
    {
        id = data.id;
        cardgroupName = data.cardgroupname;

        cardGroupIdList = new List<int>();
        string[] gIdArr = data.cardgroup.Split(',');
        for (int i = 0; i < gIdArr.Length; i++)
        {
            // int.Parse throws on a blank or non-numeric entry, for example one left by a trailing
            // comma.
            cardGroupIdList.Add(int.Parse(gIdArr[i]));
        }

        cardgroupDescription = new List<string>();
        string tipa = data.tipscontent;
        cardgroupDescription = tipa.Split('_').ToList();
    }
}
