/*
 * Loads the common_treasure table once into TreasureItemVo objects keyed by treasure id and
 * answers lookups by id. Initialize builds the data only while the dictionary is null, so repeat
 * calls keep the first load, and Dispose leaves the data in place.
 */
using Civil;
using System.Collections.Generic;

public class TreasureManager : IDispose
{
    private Dictionary<int, object> treasureData;
    private Dictionary<int, TreasureItemVo> treasureItemData;

    public override void Dispose(bool gc = false)
    {
    }

    public TreasureItemVo GetTreasureById(int id)
    {
        // Returns null for an unknown id; before Initialize the dictionary is null and this call
        // throws.
        return (!this.treasureItemData.ContainsKey(id) ? null : this.treasureItemData[id]);
    }

    private void InitData()
    {
        this.treasureData = (Dictionary<int, object>) DATA.GetItemsByFilename("common_treasure");
        foreach (KeyValuePair<int, object> pair in this.treasureData)
        {
            Common_treasureData data = (Common_treasureData) pair.Value;
            TreasureItemVo vo = new TreasureItemVo();
            vo.ParseXmlTreasurData(data);
            // Add throws ArgumentException if two rows share a treasure id.
            this.treasureItemData.Add(vo.treasureId, vo);
        }
    }

    public override void Initialize()
    {
        if (this.treasureItemData == null)
        {
            this.treasureData = new Dictionary<int, object>();
            this.treasureItemData = new Dictionary<int, TreasureItemVo>();
            this.InitData();
        }
    }
}
