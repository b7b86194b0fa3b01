/*
 * Collects every goto row for one item, grouped by route type, which is the row's type value cast
 * to OutputGoToType. ParseXML is called once per row and appends the row to its type's list.
 * GetGoToType sorts each list in place and then ranks the types by their first row, putting open
 * routes first and, within the open ones and the closed ones, rows with a best value other than 0
 * first. GetGoToTypeList then returns the lists in that sorted order.
 */
using System.Collections.Generic;
using System.Linq;

public class OutputGoToVo
{
    public OutputGoToVo()
    { }

    private int itemId;

    /// <summary>
    /// Every list that ParseXML creates starts with one row, so index 0 exists when the lists are
    /// sorted.
    /// </summary>
    private Dictionary<OutputGoToType, List<Output_gotoData>> map_type;

    public int ItemId
    {
        get
        {
            return itemId;
        }
    }

    /// <summary>
    /// 获取该物品所有可前往的途径列表
    /// </summary>
    /// <returns></returns>
    public List<OutputGoToType> GetGoToType()
    {
        //产出途径排序有限要求
        // 首先根据type进行排序，是否是最优先的possition，未开启的为后置

        List<OutputGoToType> types = map_type.Keys.ToList();
        // The keys were copied into a list first, so values can be replaced in the loop without
        // changing the set being walked.
        for (int i = 0, count = types.Count; i < count; i++)
        {
            var temp = map_type[types[i]];
            // Two OrderBy calls in a row make the second the main key, with the first breaking
            // ties, because LINQ OrderBy is a stable sort. For rows A (best 0, open), B (best 1,
            // closed) and C (best 1, open), the order becomes C, A, B. The sorted list replaces
            // the old one, so GetGoToTypeList sees this order too.
            map_type[types[i]] = temp.OrderBy(ii => ii.best == 0).OrderBy(ii => !GameUtils.CheckOutputGotoOpen(ii)).ToList();
        }
        // Ranks the types with the same two keys, applied to each type's first row, which after
        // the loop is that type's top-ranked row.
        return map_type.Keys.OrderBy(i => map_type[i][0].best == 0).OrderBy(i => !GameUtils.CheckOutputGotoOpen(map_type[i][0])).ToList();
    }

    public List<Output_gotoData> GetGoToTypeList(OutputGoToType type)
    {
        // Returns null for a type with no rows.
        return map_type.ContainsKey(type) ? map_type[type] : null;
    }

    public void ParseXML(Output_gotoData data)
    {
        if (map_type == null)
        {
            map_type = new Dictionary<OutputGoToType, List<Output_gotoData>>();
        }
        // Overwritten on every call; OutputGoToManager only passes rows that share one item_id
        // into a given VO.
        itemId = data.item_id;

        var key = (OutputGoToType)data.type;

        if (map_type.ContainsKey(key))
        {
            // Covers a key that is present but holds a null list, by giving it a fresh list before
            // the row is added.
            if (map_type[key] == null)
            {
                List<Output_gotoData> nlist = new List<Output_gotoData>();
                map_type[key] = nlist;
            }
            map_type[key].Add(data);
        }
        else
        {
            List<Output_gotoData> nlist = new List<Output_gotoData>
            {
                data
            };
            // A new type starts a one-row list under its cast type key.
            map_type.Add((OutputGoToType)data.type, nlist);
        }
    }
}
