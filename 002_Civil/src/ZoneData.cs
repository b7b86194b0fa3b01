/// <summary>
/// 混沌战场区域: a section of the chaos battlefield. RewardState: 0 no chest yet, 1 chest to
/// open, 2 opened.
/// </summary>
public class ZoneData
{
    public int id;
    public string name;
    public bool isopen;
    public int RewardState;

    public ZoneData(int id, string name)
    {
        this.id = id;
        this.name = name;
    }
}
