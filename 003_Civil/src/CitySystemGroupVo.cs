using System.Collections.Generic;

/// <summary>
/// 城市组vo: one group of cities on the big map (city_group table); the fog over it lifts when it
/// is explored.
/// </summary>
public class CitySystemGroupVo
{
    public int GroupId;
    public City_groupData BaseData;
    public bool IsOpen;

    // The group's cities in id order; each city joins when its BelongGroup is set.
    private List<CitySystemItemVo> cities = new List<CitySystemItemVo>();

    public void SetData(City_groupData data)
    {
        BaseData = data;
        GroupId = data.id;
    }

    internal void AddCity(CitySystemItemVo city)
    {
        if (cities.Contains(city)) return;
        int i = cities.FindIndex(c => c.Id > city.Id);
        cities.Insert(i < 0 ? cities.Count : i, city);
    }

    /// <summary>
    /// The group's city with the lowest id, or null for a group without cities.
    /// </summary>
    public CitySystemItemVo FirstCity()
    {
        return cities.Count > 0 ? cities[0] : null;
    }
}
