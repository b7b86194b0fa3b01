using System;

/// <summary>
/// 要塞副本vo: one dungeon stage of a city (city_dungeon table); the server lists the stages the
/// player has passed.
/// </summary>
public class CitySystemDungeonVo
{
    public int Id;
    public City_dungeonData BaseData;
    public bool IsPass;
    // Card ids of the enemy lineup, from the table's comma-separated enemies.
    public string[] Enemies = new string[0];

    private CitySystemItemVo belongCity;

    public CitySystemItemVo BelongCity
    {
        get { return belongCity; }
        set
        {
            belongCity = value;
            if (value != null) value.AddDungeon(this);
        }
    }

    public void SetData(City_dungeonData data)
    {
        BaseData = data;
        Id = data.id;
        Enemies = (data.enemies ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
    }

    public void SetData(listCityDungeon data)
    {
        IsPass = true;
    }

    public void SetData(C3036_GC_UPDATE_CITY_DUN_STAR data)
    {
        IsPass = true;
    }
}
