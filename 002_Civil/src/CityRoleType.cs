/// <summary>
/// How a role travels a leg of the big map: on foot or by ship (city_waypoint type).
/// </summary>
public enum CityRoleType
{
    role = 0,
    ship = 1,
}
