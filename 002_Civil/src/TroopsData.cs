/// <summary>
/// 部队表: what the troop table says of a troop.
/// </summary>
public class TroopsData
{
    /// <summary>
    /// The troop's radius as the table gives it (0 for a troop it lacks).
    /// </summary>
    public static float GetTroopRadius(int troopId)
    {
        TroopData data = DATA.GetItemInFileById("troop", troopId) as TroopData;
        return data == null ? 0 : data.radius;
    }
}
