/*
 * Keeps two kinds of pyramid data. The first is static rows from the "pyramid" and "pyramid_chest"
 * tables, loaded by Initialize. The second is live player state from server messages: finished
 * pyramids keyed by position, chests keyed by index, the current fight level and the last fight
 * result. SetDataPyramid rebuilds the live dictionaries in full from a system message, SetDataBox
 * changes the state of one chest, and SetDataResult records a fight outcome. The dictionary
 * properties return the live instances, so callers see each later update.
 */
using System.Collections.Generic;


public class PyramidDataManager : IDispose {

    /// <summary>
    /// Keyed by 1-based position in the server's finished list, not by model id.
    /// </summary>
    Dictionary<int, PyramidVO> PyramidDictionary;
    /// <summary>
    /// Keyed by the chest index that the server sends.
    /// </summary>
    Dictionary<int, BoxItem> BoxDictionary;
    Dictionary<int, PyramidMapVo> PyramidMapDictionary;
    Dictionary<int, PyramidChestVo> PyramidChestDictionary;
    public int fightLevel { get; set; }
    public int modelId { get; set; }
    public byte fightResult { get; set; }

    public override void Initialize()
    {
        // All four dictionaries are created afresh, so every Initialize call drops the live state
        // and reloads the tables.
        PyramidMapDictionary = new Dictionary<int, PyramidMapVo>();
        PyramidChestDictionary = new Dictionary<int, PyramidChestVo>();
        PyramidDictionary = new Dictionary<int, PyramidVO>();
        BoxDictionary = new Dictionary<int, BoxItem>();
        InitLocalData();
    }

    public Dictionary<int, PyramidVO> PyramidDic
    {
        get
        {
            return PyramidDictionary;
        }
    }

    public Dictionary<int, BoxItem> BoxDic
    {
        get
        {
            return BoxDictionary;
        }
    }

    public Dictionary<int, PyramidMapVo> PyramidMapDic
    {
        get
        {
            return PyramidMapDictionary;
        }
    }
    public Dictionary<int, PyramidChestVo> PyramidChestDic
    {
        get
        {
            return PyramidChestDictionary;
        }
    }

    public void SetDataBox(C2059_GC_PYRAMID_CHEST value)
    {
        int index = value.index;
        // A chest index that is not present is ignored quietly.
        if (!BoxDictionary.ContainsKey(index))
        {
            return;
        }
        BoxItem box = BoxDictionary[index];
        // Only the state changes, to 2; modelId and index stay as they were.
        box.state = 2;
    }

    public void SetDataResult(C2059_GC_PYRAMID_DUN_RESULT value)
    {
        modelId = value.modelId;
        fightResult = value.fightResult;
    }

    public void SetDataPyramid(C2059_GC_PYRAMID_SYSTEM value)
    {
        // A null finished list empties both live dictionaries and leaves fightLevel as it was.
        if (value.finishPyramidsList == null)
        {
            PyramidDictionary.Clear();
            BoxDictionary.Clear();
            return;
        }
        PyramidDictionary.Clear();
        fightLevel = value.fightLevel;
        listFinishPyramids[] pyramids = value.finishPyramidsList;
        for (int i = 0; i < pyramids.Length; i++)
        {
            // Three finished entries become keys 1, 2 and 3, in message order.
            PyramidDictionary.Add(i + 1, ParsePyramid(pyramids[i]));
        }
        BoxDictionary.Clear();
        // receiveChestsList must not be null here, and a repeated chest index throws
        // ArgumentException from Add.
        foreach (listReceiveChests chest in value.receiveChestsList)
        {
            BoxDictionary.Add(chest.index, ParseBox(chest));
        }
    }

    private PyramidVO ParsePyramid(listFinishPyramids obj)
    {
        return new PyramidVO()
        {
            modelId = obj.modelId,
            state = obj.state
        };
    }
    private BoxItem ParseBox(listReceiveChests obj)
    {
        return new BoxItem()
        {
            modelId = obj.modelId,
            index = obj.index,
            state = obj.state
        };
    }

    #region 金字塔数据表

    private void InitLocalData()
    {
        // The dictionary is checked only to avoid loading the table twice; Initialize creates it
        // empty just before this call, so a load always happens from there.
        if (PyramidMapDictionary.Count > 0)
        {
            return;
        }
        Dictionary<int, object> pyramidRows = (Dictionary<int, object>)DATA.GetItemsByFilename("pyramid");
        foreach (KeyValuePair<int, object> entry in pyramidRows)
        {
            PyramidData data = (PyramidData)entry.Value;
            PyramidMapVo vo = new PyramidMapVo();
            vo.ParseXml(data);
            // Add throws ArgumentException if two rows share an Id; chest rows follow the same
            // rule.
            PyramidMapDictionary.Add(vo.Id, vo);
        }
        Dictionary<int, object> chestRows = (Dictionary<int, object>)DATA.GetItemsByFilename("pyramid_chest");
        foreach (KeyValuePair<int, object> entry in chestRows)
        {
            Pyramid_chestData data = (Pyramid_chestData)entry.Value;
            PyramidChestVo vo = new PyramidChestVo();
            vo.ParseXml(data);
            PyramidChestDictionary.Add(vo.Id, vo);
        }
    }

    #endregion
}
