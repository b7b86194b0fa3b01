using System.Collections.Generic;

/// <summary>
/// 要塞地图: the big map's cities and the roads between them (city_waypoint table).
/// </summary>
public class CitySystemMap
{
    public Dictionary<int, CitySystemNode> Nodes = new Dictionary<int, CitySystemNode>();

    /// <summary>
    /// Links the nodes along every road whose two ends are both on the map; runs once all the
    /// nodes are added.
    /// </summary>
    public void Init()
    {
        foreach (CitySystemNode node in Nodes.Values)
        {
            node.Links.Clear();
        }
        var ways = DATA.GetItemsByFilename("city_waypoint") as Dictionary<int, object>;
        foreach (object item in ways.Values)
        {
            City_waypointData way = (City_waypointData)item;
            CitySystemNode from, to;
            if (!Nodes.TryGetValue(way.from, out from) || !Nodes.TryGetValue(way.to, out to))
            {
                continue;
            }
            if (!from.Links.Contains(to)) from.Links.Add(to);
            if (!to.Links.Contains(from)) to.Links.Add(from);
        }
    }
}
