/*
 * Holds one row of the "new_output" config: its id and its output_item text, split into
 * OutputDataBaseVO entries. XmlData is the entry point: it stores the id as a string and the raw
 * item text, then GetOutPutVo splits that text on commas and parses each entry into newOwnList.
 * GetOutputVos is a second parser for the "id:count" entry form that fills ownList. The other
 * string fields are exposed through getters, but nothing shown assigns them.
 */
using System;
using System.Collections.Generic;
using Civil.Data.Skill;

/// <summary>
/// 产出数据管理VO
/// </summary>
public class OutputDataVO
{
    /// <summary>
    /// Both lists are created up front, so NewOwnLists and OwnList never return null.
    /// </summary>
    public OutputDataVO()
    {
        ownList = new List<OutputDataBaseVO>();
        newOwnList = new List<OutputDataBaseVO>();
    }

    //id
    private string id;
    //卡牌
    private string output_card;
    //贤客技能
    private string output_general_skill;
    //武将
    private string output_general;
    //道具
    private string output_item;

    /// <summary>
    /// Public field; Id and NewOutId both return this same value.
    /// </summary>
    public string newId; //产出ID
    public string outPutItem; //产出内容
    //获取输出值
    private List<OutputDataBaseVO> newOwnList;
    //获取输出值
    private List<OutputDataBaseVO> ownList;

    /// <summary>
    /// Splits a comma-separated list, skips entries that are exactly "0", and parses each of the
    /// rest as "id:count" with the type the caller gives. The results are appended to ownList,
    /// which is never cleared here.
    /// </summary>
    private void GetOutputVos(string outputData, OutputType outputType)
    {
        string[] arrayCards = outputData.Split(',');
        for (int i = 0, j = arrayCards.Length; i < j; i++)
        {
            if (arrayCards[i].Equals("0"))
            {
                continue;
            }
            OutputDataBaseVO card = new OutputDataBaseVO();
            card.ParseXML(arrayCards[i], outputType);
            ownList.Add(card);
        }
    }

    public void XmlData(New_outputData data)
    {
        // The numeric id becomes a string so that it matches the string keys OutPutDataManager
        // uses.
        newId = data.id.ToString();
        if (newId == "1203")
        {
            UnityEngine.Debug.Log("");
        }
        outPutItem = data.output_item;
        // outPutItem must not be null, because Split is called on it straight away.
        GetOutPutVo(outPutItem);
    }

    private void GetOutPutVo(string outPutData)
    {
        // For "1101:1:1:3,0,20001:2:1:1", two entries are added and the lone "0" is skipped. Each
        // entry also looks up its name source and quality as it is parsed.
        string[] Items = outPutData.Split(',');
        for (int i = 0, j = Items.Length; i < j; i++)
        {
            if (Items[i].Equals("0"))
            {
                continue;
            }
            OutputDataBaseVO card = new OutputDataBaseVO();
            card.XmlData(Items[i]);
            // Appends without clearing first, so calling XmlData twice on one object would list
            // every entry twice.
            newOwnList.Add(card);
        }
    }

    public string Id
    {
        get
        {
            return newId;
        }
    }

    public string OutputCard
    {
        get
        {
            return output_card;
        }
    }
    public string OutputGeneralSkill
    {
        get
        {
            return output_general_skill;
        }
    }
    public string OutputGeneral
    {
        get
        {
            return output_general;
        }
    }
    public string OutputItem
    {
        get
        {
            return output_item;
        }
    }

    public string NewOutId
    {
        get
        {
            return newId;
        }
    }
    public string NewOutPutItem
    {
        get
        {
            return outPutItem;
        }
    }

    /// <summary>
    /// Returns the live list, not a copy.
    /// </summary>
    public List<OutputDataBaseVO> NewOwnLists
    {
        get
        {
            return newOwnList;
        }
    }

    public List<OutputDataBaseVO> OwnList
    {
        get
        {
            return ownList;
        }
    }
}
