/// <summary>
/// 混沌战场据点: one chaos_dun row and the player's progress on it.
/// </summary>
public class FortData
{
    public int id;
    public string name;
    public int icon;
    public int zoneId;
    public string zoneName;
    // Power spent on one fight.
    public int cost;
    public int power;
    public int output;
    public FortState state = FortState.closed;
    public int star;
    public int fightCount;
    public int count;
    public string typeStr = string.Empty;
    // Set once the star effect of the last fight has been shown.
    public bool isShowStar;

    public FortData(Chaos_dunData data)
    {
        id = data.id;
        name = data.name;
        icon = data.icon;
        zoneId = data.section_id;
        zoneName = data.section_name;
        cost = data.ration;
        power = data.sword;
        output = data.reward_output_id;
    }
}
