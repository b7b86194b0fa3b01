/*
 * Loads the "new_output" config table into a dictionary of OutputDataVO keyed by output id and
 * serves lookups from it. Initialize runs InitData, which builds the dictionaries and turns each
 * row into an OutputDataVO. InitData must run before any Get method is called. The manager also
 * owns one OutputTotalVO, which the Set methods refill from reward messages, and one
 * QualifyingResult, both shared by every caller that reads OutputTotal or ConquestTotal.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Civil.Data.OutPut;
using Civil.Data.Card;
using Civil.Data.Conq;

// 获取 产出表里的数据
public class OutPutDataManager : IDispose
{
    /// <summary>
    /// Serves only as the already-loaded check at the top of InitData.
    /// </summary>
    private Dictionary<string, OutputDataVO> outPuts;
    /// <summary>
    /// Keyed by NewOutId, the config row id turned into a string; GetOutPut and GetNewOutPut read
    /// from it.
    /// </summary>
    private Dictionary<string, OutputDataVO> newOutPuts;
    private Dictionary<string, OutPutFixedGeneralVO> outputFixedGenerals;
    private Dictionary<string, OutPutFixedCardVO> outputFixedCards;
    /// <summary>
    /// A single shared instance: each reward message overwrites its contents, so readers of
    /// OutputTotal always see the latest message.
    /// </summary>
    private OutputTotalVO outputTotalVo = new OutputTotalVO();
    private QualifyingResult pvpData = new QualifyingResult();

    public OutPutDataManager()
    { }

    public OutputTotalVO OutputTotal
    {
        get { return outputTotalVo; }
    }

    public QualifyingResult ConquestTotal
    {
        get { return pvpData; }
    }

    public override void Initialize()
    {
        InitData();
    }

    /// <summary>
    /// Forwards straight to GetNewOutPut, so both names behave the same way.
    /// </summary>
    public OutputDataVO GetOutPut(string id)
    {
        return GetNewOutPut(id);
    }

    public OutputDataVO GetNewOutPut(string id)
    {
        // An id that is not present throws an Exception that names the id, which is clearer than
        // the dictionary's own KeyNotFoundException.
        if (!newOutPuts.ContainsKey(id))
        {
            throw new Exception("Dont have data of id = " + id + " , Please Check the config about that.");
        }
        if (id == "1203")
        {
            Debug.Log("");
        }
        return newOutPuts[id];
    }
    /// <summary>
    /// Plain indexer lookup, so an id that is not present throws KeyNotFoundException.
    /// </summary>
    public OutPutFixedCardVO GetOutPutCard(string id)
    {
        return outputFixedCards[id];
    }

    public OutPutFixedGeneralVO GetOutPutGeneral(string id)
    {
        return outputFixedGenerals[id];
    }

    //初始化xml 配置
    public void InitData()
    {
        if (outPuts != null && outPuts.Count > 0)
        {
            return;
        }
        // Creates all four dictionaries afresh, so any earlier contents are dropped before the
        // table is read.
        outPuts = new Dictionary<string, OutputDataVO>();
        newOutPuts = new Dictionary<string, OutputDataVO>();
        outputFixedCards = new Dictionary<string, OutPutFixedCardVO>();
        outputFixedGenerals = new Dictionary<string, OutPutFixedGeneralVO>();

        if (newOutPuts != null && newOutPuts.Count > 0)
        {
            return;
        }
        // Each row of the "new_output" table must be a New_outputData; OutputDataVO.XmlData parses
        // its id and its output_item string.
        Dictionary<int, object> items = (Dictionary<int, object>)DATA.GetItemsByFilename("new_output");
        foreach (KeyValuePair<int, object> entry in items)
        {
            OutputDataVO vo = new OutputDataVO();
            vo.XmlData((New_outputData)entry.Value);

            // When two rows share an id, the first one read is kept and the later ones are skipped
            // quietly.
            if (!newOutPuts.ContainsKey(vo.NewOutId))
            {
                newOutPuts.Add(vo.NewOutId, vo);
            }
        }
    }
    /// <summary>
    /// OutputTotalVO clears its previous totals before it reads the reward list.
    /// </summary>
    public void SetOutPutRewardData(C2001_GC_OUTPUT_REWARD data)
    {
        outputTotalVo.SetOutPutData(data);
    }

    public void SetBattleOutPutRewardData(C2004_GC_PLAYER_RESULT_FIGHT data)
    {
        outputTotalVo.SetBattleOutPutData(data);
        // This assignment is needed because SetBattleOutPutData runs Clear inside GetOutPutType,
        // which resets Source to 0 after it was set.
        outputTotalVo.Source = data.source;
    }

    public override void Dispose(bool gc = false)
    { }
}
