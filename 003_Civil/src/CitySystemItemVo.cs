using System.Collections.Generic;

/// <summary>
/// 要塞vo: one city of the big map (city table) with what the server tells of it: its castellan,
/// banner, protection and whether it is under attack.
/// </summary>
public class CitySystemItemVo
{
    public int Id;
    public CityData BaseData;

    // The city's dungeons in id order; each dungeon joins when its BelongCity is set.
    public List<CitySystemDungeonVo> dungeons = new List<CitySystemDungeonVo>();

    public bool isJustPass;
    public bool IsAttack;
    public bool CanPraise;
    public long CastellanId;
    public string CastellanName = string.Empty;
    public int CastellanIcon;
    public int CityIconId;
    // ms since 1970, as TimeManager.ServerTimeNow.
    public long ProtectEndTime;

    private bool isOpen;
    private CitySystemGroupVo belongGroup;

    public CitySystemGroupVo BelongGroup
    {
        get { return belongGroup; }
        set
        {
            belongGroup = value;
            if (value != null) value.AddCity(this);
        }
    }

    /// <summary>
    /// A passed city is open; any other is open once it has been opened.
    /// </summary>
    public bool IsOpen
    {
        get { return isOpen || IsPassed; }
        set { isOpen = value; }
    }

    /// <summary>
    /// Every dungeon of the city passed; a city without dungeons is never passed.
    /// </summary>
    public bool IsPassed
    {
        get { return dungeons.Count > 0 && dungeons.TrueForAll(d => d.IsPass); }
    }

    /// <summary>
    /// A castellan holds the city.
    /// </summary>
    public bool isHold
    {
        get { return CastellanId != 0; }
    }

    public void SetData(CityData data)
    {
        BaseData = data;
        Id = data.id;
    }

    public void SetData(listCity data)
    {
        IsAttack = data.isAttack == 1;
        CastellanId = data.castellanId;
        CastellanName = data.castellanName ?? string.Empty;
        CityIconId = data.cityIconId;
        ProtectEndTime = data.protectEndTime * 1000L;
        CanPraise = data.isPraise == 1;
    }

    public void SetData(C3036_GC_UPDATE_CITY_INFO data)
    {
        CastellanId = data.castellanId;
        CastellanName = data.castellanName ?? string.Empty;
        CastellanIcon = data.castellanIcon;
    }

    public void SetData(C3036_GC_PUSH_CITY_STATE data)
    {
        IsAttack = data.isAttack == 1;
        CastellanId = data.playerId;
        CastellanName = data.castellanName ?? string.Empty;
        CastellanIcon = data.iconId;
        CityIconId = data.cityIconId;
        ProtectEndTime = data.protectEndTime * 1000L;
    }

    internal void AddDungeon(CitySystemDungeonVo dungeon)
    {
        if (dungeons.Contains(dungeon)) return;
        int i = dungeons.FindIndex(d => d.Id > dungeon.Id);
        dungeons.Insert(i < 0 ? dungeons.Count : i, dungeon);
    }

    /// <summary>
    /// The city's dungeon with the lowest id, or null for a city without dungeons.
    /// </summary>
    public CitySystemDungeonVo GetFirstDugeon()
    {
        return dungeons.Count > 0 ? dungeons[0] : null;
    }
}
