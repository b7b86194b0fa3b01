/*
 * Builds a lookup from item id to OutputGoToVo out of the "output_goto" config table. Initialize
 * creates the dictionary and loads it only the first time it is called. Rows that share an item_id
 * are merged into one OutputGoToVo, which groups them by type. GetDataByItemId returns null for
 * items with no rows.
 */
using System.Collections.Generic;
using UnityEngine;

public class OutputGoToManager : IDispose
{
    public OutputGoToManager()
    { }

    private Dictionary<int, OutputGoToVo> map_dataVo;

    public override void Initialize()
    {
        // The null check turns any later Initialize call into a no-op, so the table is read only
        // once.
        if (map_dataVo == null)
        {
            map_dataVo = new Dictionary<int, OutputGoToVo>();
            InitData();
        }
    }

    public OutputGoToVo GetDataByItemId(int itemId)
    {
        // Returns null, not an exception, for an item with no goto rows, so callers must check the
        // result.
        return map_dataVo.ContainsKey(itemId) ? map_dataVo[itemId] : null;
    }

    private void InitData()
    {
        Dictionary<int, object> dic = (Dictionary<int, object>)DATA.GetItemsByFilename("output_goto");
        foreach (KeyValuePair<int, object> entry in dic)
        {
            Output_gotoData xml = (Output_gotoData)entry.Value;
            // A second row for the same item joins the existing VO, so one item can gather several
            // routes.
            if (map_dataVo.ContainsKey(xml.item_id))
            {
                OutputGoToVo vo = map_dataVo[xml.item_id];
                vo.ParseXML(xml);
            }
            else
            {
                OutputGoToVo vo = new OutputGoToVo();
                vo.ParseXML(xml);
                map_dataVo.Add(vo.ItemId, vo);
            }
        }
    }

    public override void Dispose(bool gc = false)
    { }
}
