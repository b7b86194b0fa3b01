/// <summary>
/// Holds one treasure table row's id, name, output id, opening tips and warning text, copied field
/// by field from a Common_treasureData by ParseXmlTreasurData.
/// </summary>
public class TreasureItemVo
{
    public int treasureId;
    public string treasureName;
    public string treasureOpenTips;
    public int treasureOutPutId;
    public string treasureWarn;

    public void ParseXmlTreasurData(Common_treasureData data)
    {
        this.treasureId = data.id;
        this.treasureName = data.treasure_name;
        this.treasureOutPutId = data.output_id;
        this.treasureOpenTips = data.treasure_openTips;
        this.treasureWarn = data.treasure_warn;
    }
}
