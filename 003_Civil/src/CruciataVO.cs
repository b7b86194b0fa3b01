using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 混沌战场 (the chaos battlefield): its forts are the chaos_dun rows, grouped into zones by
/// section; the server's system info gives each fort's state and stars and each zone's chest.
/// </summary>
public class CruciataVO : IDispose
{
    // A zone's chest opens once all its stars are won: three forts of three stars.
    private const int ZONE_FULL_STAR = 9;

    public int selectFortId;
    public int currentZoneId;
    public int currentFightFortId;
    public int currentStar;
    public int RewardId;
    public bool isCheck;

    private Dictionary<int, FortData> forts = new Dictionary<int, FortData>();
    private List<ZoneData> zones = new List<ZoneData>();
    private Dictionary<int, Vector3> zonePositions = new Dictionary<int, Vector3>();

    public override void Initialize()
    {
        forts.Clear();
        zones.Clear();
        zonePositions.Clear();
        if (!DATA.IsConfigLoaded("chaos_dun"))
        {
            return;
        }
        Dictionary<int, object> rows = (Dictionary<int, object>)DATA.GetItemsByFilename("chaos_dun");
        foreach (KeyValuePair<int, object> row in rows)
        {
            Chaos_dunData data = (Chaos_dunData)row.Value;
            forts.Add(data.id, new FortData(data));
            if (GetZone(data.section_id) == null)
            {
                zones.Add(new ZoneData(data.section_id, data.section_name));
            }
        }
        zones.Sort((a, b) => a.id.CompareTo(b.id));
        if (zones.Count > 0)
        {
            currentZoneId = zones[0].id;
        }
    }

    public override void Dispose(bool gc = false)
    {
        selectFortId = 0;
        currentFightFortId = 0;
        currentStar = 0;
        RewardId = 0;
        isCheck = false;
    }

    /// <summary>
    /// The system info: the state and stars of each fort the player has reached, and the zones
    /// whose chest has been opened. A zone is open once one of its forts is.
    /// </summary>
    public void SetData(C2019_GC_CHAOS_SYSTEM_INFO data)
    {
        for (int i = 0; i < data.chaosList.Length; i++)
        {
            listChaos chaos = data.chaosList[i];
            FortData fort = GetFrotById(chaos.chaos_id);
            if (fort == null) continue;
            fort.state = (FortState)chaos.state;
            fort.star = chaos.star;
            if (fort.id == currentFightFortId)
            {
                currentStar = chaos.star;
            }
        }
        for (int i = 0; i < zones.Count; i++)
        {
            ZoneData zone = zones[i];
            zone.isopen = getFrotsByZoneId(zone.id).Exists(f => f.state != FortState.closed);
            zone.RewardState = GetStarByZone(zone.id) >= ZONE_FULL_STAR ? 1 : 0;
        }
        for (int i = 0; i < data.chestSectionList.Length; i++)
        {
            ZoneData zone = GetZone(data.chestSectionList[i].section_id);
            if (zone != null) zone.RewardState = 2;
        }
    }

    /// <summary>
    /// A zone's chest was opened.
    /// </summary>
    public void SetData(C2019_GC_CHAOS_CHEST data)
    {
        ZoneData zone = GetZone(data.section_id);
        if (zone != null) zone.RewardState = 2;
    }

    public FortData GetFrotById(int fortId)
    {
        FortData fort;
        return forts.TryGetValue(fortId, out fort) ? fort : null;
    }

    public List<ZoneData> GetZones()
    {
        return zones;
    }

    public ZoneData GetZoneByFortId(int fortId)
    {
        FortData fort = GetFrotById(fortId);
        return fort == null ? null : GetZone(fort.zoneId);
    }

    public List<FortData> getFrotsByZoneId(int zoneId)
    {
        List<FortData> list = new List<FortData>();
        foreach (FortData fort in forts.Values)
        {
            if (fort.zoneId == zoneId) list.Add(fort);
        }
        list.Sort((a, b) => a.id.CompareTo(b.id));
        return list;
    }

    public bool ZoneIsOpen(int zoneId)
    {
        ZoneData zone = GetZone(zoneId);
        return zone != null && zone.isopen;
    }

    /// <summary>
    /// The zone's place in GetZones, or -1.
    /// </summary>
    public int GetIndexZone(int zoneId)
    {
        return zones.FindIndex(z => z.id == zoneId);
    }

    public int GetStarByZone(int zoneId)
    {
        int star = 0;
        foreach (FortData fort in getFrotsByZoneId(zoneId))
        {
            star += fort.star;
        }
        return star;
    }

    public void SetZonePostion(int zoneId, Vector3 position)
    {
        zonePositions[zoneId] = position;
    }

    /// <summary>
    /// Where the current zone's item sits in the list.
    /// </summary>
    public Vector3 GetZonePostion()
    {
        Vector3 position;
        return zonePositions.TryGetValue(currentZoneId, out position) ? position : Vector3.zero;
    }

    private ZoneData GetZone(int zoneId)
    {
        return zones.Find(z => z.id == zoneId);
    }
}
