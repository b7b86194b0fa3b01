using System.Collections.Generic;

/// <summary>
/// 地图节点: a city as a node of the big map's road graph.
/// </summary>
public class CitySystemNode
{
    public int NodeId;
    public CitySystemItemVo ItemVo;
    // The cities a road leads to from this one.
    public List<CitySystemNode> Links = new List<CitySystemNode>();
}
