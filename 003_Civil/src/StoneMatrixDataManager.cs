/*
 * Loads the rune/stone matrix tables and keeps the latest law-system message from the server.
 * Initialize runs InitData, which reads hole-opening rows into openList, compose rows into rateDic
 * and consumeDic, and stone attributes into attrDic. Only the first law in the message counts as
 * the main matrix; PutIn and GetOut edit item ids in place inside that stored message. Initialize
 * must not run twice without Dispose in between, because attrDic.Add throws on an id that is
 * already present.
 */
using UnityEngine;
using System.Collections.Generic;

using Object = System.Object;

public class StoneMatrixDataManager : IDispose
{

    /// <summary>
    /// Set from outside; until it is set, the main-matrix methods return null or do nothing.
    /// </summary>
    public C2064_GC_LAW_SYSTEM stoneMatrixInfo;

    private List<Law_rune_hole_openData> openList = new List<Law_rune_hole_openData>();

    /// <summary>
    /// Nested by rune type, then level; each inner value is a Dictionary&lt;int, int[]&gt; from
    /// count to a two-element [low, high] pair.
    /// </summary>
    public Dictionary<int, Object> rateDic = new Dictionary<int, Object>();

    public Dictionary<int, Law_stone_attrData> attrDic = new Dictionary<int, Law_stone_attrData>();

    /// <summary>
    /// Keyed by (1000 + runeType) * 1000 + level, mapping to the compose row's consumeId.
    /// </summary>
    private Dictionary<int, int> consumeDic = new Dictionary<int, int>();

    public	StoneMatrixDataManager()
		: base()
	{
	}

    public override void Initialize()
    {
        InitData();
    }

    public listRune[] GetMainInfo()
    {
        return GetMain(stoneMatrixInfo);
    }

    //主阵
    private listRune[] GetMain(C2064_GC_LAW_SYSTEM systemInfo)
    {
        // Returns null when there is no message, the law list is empty, or its first law is null.
        if (systemInfo == null)
        {
            return null;
        }

        if (systemInfo.lawList != null && systemInfo.lawList.Length > 0)
        {
            listLaw law = systemInfo.lawList[0];
            if (law != null)
            {
                return law.runeList;
            }

        }

        return null;
    }

    //卸下魔石
    public void GetOut(int runeType, int index)
    {
        if (stoneMatrixInfo == null)
        {
            return;
        }
        if (stoneMatrixInfo.lawList != null && stoneMatrixInfo.lawList != null && stoneMatrixInfo.lawList.Length > 0)
        {
            listLaw law = stoneMatrixInfo.lawList[0];
            if (law != null)
            {
                listRune[] runes = law.runeList;
                // Writing 0 as the item id is how a slot is emptied; PutIn writes the model id
                // through the same path.
                SetLawId(runes, runeType, index, 0);
            }

        }
    }

    //放上魔石
    public void PutIn(int runType, int index, int modelid)
    {
        if (stoneMatrixInfo == null)
        {
            return;
        }
        if (stoneMatrixInfo.lawList != null && stoneMatrixInfo.lawList != null && stoneMatrixInfo.lawList.Length > 0)
        {
            listLaw law = stoneMatrixInfo.lawList[0];
            if (law != null)
            {
                listRune[] runes = law.runeList;
                SetLawId(runes, runType, index, modelid);
            }

        }
    }

    /// <summary>
    /// Every rune group with a matching type gets the slot updated, not just the first; groups
    /// whose equipList is null or too short are skipped.
    /// </summary>
    public void SetLawId(listRune[] runes, int runType, int index, int modelid)
    {
        if (runes != null)
        {
            for (int i = 0; i < runes.Length; i++)
            {
                if (runes[i].runeType == runType && runes[i].equipList != null && index < runes[i].equipList.Length)
                {
                    runes[i].equipList[index].itemId = modelid;
                }
            }
        }
    }

    //输入口 开启程度
    public int OpenLevel(int index)
    {
        int runeType = 0;
        int typeIndex = 0;


        if (index >= 0 && index <= 2)
        {
            runeType = 0;
            typeIndex = index;
        }
        else if (index >= 3 && index <= 8)
        {
            runeType = 1;
            typeIndex = index - 3;
        }
        else if (index >= 9 && index <= 17)
        {
            runeType = 2;
            typeIndex = index - 9;
        }

        Law_rune_hole_openData data = new Law_rune_hole_openData();
        int slotsCovered = 0;
        // Rows of this type are walked in list order, adding up their counts until the total
        // passes the position. E.g. type 1 rows with counts 2 (level 10) then 3 (level 20) and
        // index 6 give position 3: 2 is not above 3, 5 is, so 20 is returned. If the total never
        // passes, the result is -1.
        for (int i = 0; i < openList.Count; i++)
        {
            data = openList[i];
            if (data.runeType == runeType)
            {
                slotsCovered += data.count;
                if (slotsCovered > typeIndex)
                {
                    return data.level;
                }
            }

        }

        return -1;



    }

    //获取百分比率
    public int GetPercent(int rune, int quality, int num)
    {
 

        // Any missing rune type, level or count key, or a failed cast, lands in the catch, which
        // gives 0 as the low rate.
        try
        {
            Dictionary<int, Object> qualityDic = rateDic[rune] as Dictionary<int, Object>;
            Dictionary<int, int[]> numDic = qualityDic[quality] as Dictionary<int, int[]>;
            return numDic[num][0];
        }
        catch
        {

            return 0;
        }
    }

    //获取百分比率
    public int GetMaxPercent(int rune, int quality, int num)
    {
       

        try
        {
            Dictionary<int, Object> qualityDic = rateDic[rune] as Dictionary<int, Object>;
            Dictionary<int, int[]> numDic = qualityDic[quality] as Dictionary<int, int[]>;
            // Reads the high bound; on any lookup failure the fallback is 100.
            return numDic[num][1];
        }
        catch
        {

            return 100;
        }
    }





    /// <summary>
    /// Parses entries in the form "key:low-high;key:low-high", e.g. "1:10-20;2:30-50" gives
    /// {1:[10,20], 2:[30,50]}. Empty or "-" leaves the map untouched, a repeated key keeps the
    /// later entry, and a malformed entry throws from int.Parse or array indexing.
    /// </summary>
    private void Parse(Dictionary<int, int[]> mapActivity, string data)
    {
        if (string.IsNullOrEmpty(data) || data == "-")
        {
            return;
        }
        string[] strArr = data.Split(new char[] { ';' }, System.StringSplitOptions.RemoveEmptyEntries);

        int key = 0;
        for (int i = 0; i < strArr.Length; i++)
        {
            string itemStr = strArr[i];

            string[] arr = itemStr.Split(new char[] { ':' });
            key = int.Parse(arr[0]);

            int[] value = new int[2];

            string[] rateArr = arr[1].Split(new char[] { '-' });
            value[0] = int.Parse(rateArr[0]);
            value[1] = int.Parse(rateArr[1]);

            mapActivity[key] = value;
        }
    }


    /// <summary>
    /// An unknown model id is logged as an error and gives null.
    /// </summary>
    public Law_stone_attrData GetData(int modelid)
    {
        if (!attrDic.ContainsKey(modelid))
        {
            Debug.LogError("阵石" + modelid);
            return null;
        }

        return attrDic[modelid];
    }

    //获取消耗Id
    public int GetConsumeId(int level, int type)
    {
        // E.g. type 2, level 5 gives 1002 * 1000 + 5 = 1002005. An absent key throws
        // KeyNotFoundException, since the indexer is used directly.
        int key = (1000 + type) * 1000 + level;
        return consumeDic[key];
    }

    private void InitData()
    {
        Dictionary<int, Object> openDic = DATA.GetItemsByFilename("law_rune_hole_open") as Dictionary<int, Object>;

        foreach (KeyValuePair<int, Object> kv in openDic)
        {
            Law_rune_hole_openData data = (Law_rune_hole_openData)kv.Value;
            // openList keeps the table's enumeration order, which is the order OpenLevel sums
            // counts in.
            openList.Add(data);
        }


        Dictionary<int, Object> rateDicTemp = DATA.GetItemsByFilename("law_compose") as Dictionary<int, Object>;

        foreach (KeyValuePair<int, Object> kv in rateDicTemp)
        {
            Law_composeData data = (Law_composeData)kv.Value;
     
            // A later row with the same rune type and level replaces the earlier one's rate map.
            if (rateDic.ContainsKey(data.runeType))
            {

                Dictionary<int, Object> qualityDic = rateDic[data.runeType] as Dictionary<int, Object>;
                Dictionary<int, int[]> numDic = new Dictionary<int, int[]>();
                Parse(numDic, data.probability);
                qualityDic[data.level] = numDic;
            }
            else
            {
                Dictionary<int, Object> qualityDic = new Dictionary<int, Object>();
                Dictionary<int, int[]> numDic = new Dictionary<int, int[]>();
                Parse(numDic, data.probability);
                qualityDic[data.level] = numDic;
                rateDic[data.runeType] = qualityDic;
            }
            

            
        }

        int id = 0;

        // A second pass over the same compose rows fills the consume-id map with the key formula
        // GetConsumeId uses.
        foreach (KeyValuePair<int, Object> kv in rateDicTemp)
        {
            Law_composeData data = (Law_composeData)kv.Value;
            id = (1000 + data.runeType) * 1000 + data.level;
            consumeDic[id] = data.consumeId;
        }

        Dictionary<int, Object> attrDicTemp = DATA.GetItemsByFilename("law_stone_attr") as Dictionary<int, Object>;

        foreach (KeyValuePair<int, Object> kv in attrDicTemp)
        {
            Law_stone_attrData data = (Law_stone_attrData)kv.Value;

            attrDic.Add(data.id, data);
        }


    }



    public override void Dispose(bool gc=false)
    {
        openList.Clear();
        rateDic.Clear();
        attrDic.Clear();
        consumeDic.Clear();
        stoneMatrixInfo = null;
    }

}


//阵法属性
public class StoneMatrixDescription
{
    public string Name;
    public float value;
    public bool isPercent;
    public bool isChange;

    public int id;//加成属性key
    public int attrType;//加成类型
}
