/// <summary>
/// A general's equipment slot (StrategosEquipVo.State), as ItemDataManager sets it: 0 locked,
/// 1 nothing to wear, 2 empty with an equipment in the bag that fits, 3 the bag holds a better one,
/// 4 the bag holds another.
/// </summary>
public enum StrategosEquipState
{
    Lock = 0,
    Nothing = 1,
    CanEquipNoExist = 2,
    Better = 3,
}
