/*
 * Holds the road graph between opened cities as a singleton, used for route finding and for
 * picking neighbours. InitMap must run first. It makes one node per open city from GlobalData and
 * adds an edge for each city_waypoint row whose two ends are both nodes. AddCity later adds a node
 * for a newly opened city, together with the rows touching it. Each row is stored once in edges
 * under "from_to" with its waypoints, while both directions go into the nodes' edge lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/***
 * 文件描述: 在这个类中定义了所有的城市和城市之间的连接关系（然后利用Dijkstra算法计算出最短的城市路径）
 ****/

public class CityMapManager
{
    private Dictionary<int, EdgeNode> edgeNodes;
    private Dictionary<string, Edge> edges;
    private ArrayList nodeList;
    private RoutePlanner planner;
    private RoutePlanResult result;
    /// <summary>
    /// The city_waypoint table, cached by InitMap so AddCity can find the rows touching a new city;
    /// while it is null, AddCity adds only the node.
    /// </summary>
    private Dictionary<int, object> cityData;

    private CityMapManager()
    {
        edges = new Dictionary<string, Edge>();
        edgeNodes = new Dictionary<int, EdgeNode>();
        nodeList = new ArrayList();
    }
    public static readonly CityMapManager Instance = new CityMapManager();

    /// <summary>
    /// 初始化地图数据
    /// </summary>
    public void InitMap()
    {
        edgeNodes.Clear();
        edges.Clear();
        nodeList.Clear();

        foreach (var item in GlobalData.CitySystemVo.CityDictionary)
        {
            CitySystemItemVo vo = item.Value;
            if (!vo.IsOpen)
            {   //如果是未开启的城市那么直接跳出
                continue;
            }
            EdgeNode Node = new EdgeNode(vo.Id.ToString());
            nodeList.Add(Node);
            edgeNodes.Add(vo.Id, Node);
        }
        cityData = DATA.GetItemsByFilename("city_waypoint") as Dictionary<int, object>;
        foreach (KeyValuePair<int, object> item in cityData)
        {
            AddEdge(item.Value as City_waypointData);
        }
    }

    /// <summary>
    /// 添加新的节点
    /// </summary>
    /// <param name="cityid"></param>
    public void AddCity(int cityid)
    {
        if (edgeNodes.ContainsKey(cityid))
        {
            Debug.LogError(" contains the city whick id is " + cityid);
            return;
        }
        EdgeNode Node = new EdgeNode(cityid.ToString());
        nodeList.Add(Node);
        edgeNodes.Add(cityid, Node);
        if (null == cityData)
        {
            return;
        }
        foreach (KeyValuePair<int, object> item in cityData)
        {
            City_waypointData city_waypoint = item.Value as City_waypointData;
            int from = city_waypoint.from;
            int to = city_waypoint.to;
            if (from != cityid && to != cityid)
            {
                continue;
            }
            Debug.LogError(cityid + "----------------  " + from + "_" + to);
            AddEdge(city_waypoint);
        }
    }

    /// <summary>
    /// 添加一条边路
    /// </summary>
    /// <param name="city_waypoint"></param>
    private void AddEdge(City_waypointData city_waypoint)
    {
        // Rows whose other end is not yet an open city are skipped here; AddCity adds them once
        // that city opens.
        if (!edgeNodes.ContainsKey(city_waypoint.from) || !edgeNodes.ContainsKey(city_waypoint.to))
        {
            return;
        }
        EdgeNode StartNode = edgeNodes[city_waypoint.from];
        EdgeNode EndNode = edgeNodes[city_waypoint.to];
        Edge edge = new Edge();
        edge.StartNodeID = StartNode.ID;
        edge.EndNodeID = EndNode.ID;
        edge.Weight = city_waypoint.distance;
        StartNode.EdgeList.Add(edge);
        edge.WayPoints = city_waypoint;
        // Only the forward edge goes into edges, keyed e.g. "3_5"; a second row with the same from
        // and to makes Add throw.
        edges.Add(StartNode.ID + "_" + EndNode.ID, edge);

        // The reverse edge lets the road be walked both ways from the node lists, but it has no
        // WayPoints and is not stored in edges.
        edge = new Edge();
        edge.StartNodeID = EndNode.ID;
        edge.EndNodeID = StartNode.ID;
        edge.Weight = city_waypoint.distance;
        EndNode.EdgeList.Add(edge);
    }

    /// <summary>
    /// 获取键
    /// </summary>
    /// <param name="start"></param>
    /// <param name="end"></param>
    /// <returns></returns>
    private string GetKey(int start, int end)
    {
        // Order-independent key: (7, 3) and (3, 7) both give "3_7".
        string key = start + "_" + end;
        if (start > end)
        {
            key = end + "_" + start;
        }
        return key;
    }

    /// <summary>
    /// 获取最短路径
    /// </summary>     
    public string[] FindWayStrings(int startid, int endid)
    {

        planner = planner ?? new RoutePlanner();
        // Node ids are strings, so the int ids are converted; the planner searches nodeList, which
        // holds only open cities.
        result = planner.Paln(nodeList, string.Empty + startid.ToString(), string.Empty + endid.ToString());
        return result.getPassedNodeIDs();
    }

    /// <summary>
    /// 获取两城市之间的路径
    /// </summary>     
    public Edge FindWayPoints(int start, int end, out bool isNormal)
    {
        isNormal = true;
        string key = start + "_" + end;
        // Falls back to the reversed key, and isNormal false then means the stored edge and its
        // waypoints run from end to start. E.g. asking for 5 to 3 returns the "3_5" edge. Returns
        // null if neither key exists.
        if (!edges.ContainsKey(key))
        { 
            key = end + "_" + start;
            isNormal = false;
        }
        Edge edge = null;
        if (edges.ContainsKey(key))
        {
            edge = edges[key];
        }
        return edge;
    }

    /// <summary>
    /// 获取两城市之间的路径
    /// </summary>     
    public Edge FindWayPoints(string start, string end, out bool isNormal)
    {
        isNormal = true;
        string key = start + "_" + end;
        if (!edges.ContainsKey(key))
        {
            key = end + "_" + start;
            isNormal = false;
        }
        Edge edge = null;
        if (edges.ContainsKey(key))
        {
            edge = edges[key];
        }
        return edge;
    }

    /// <summary>
    /// 获取周边的城市
    /// </summary>
    /// <param name="start"></param>
    /// <returns></returns>
    internal List<int> GetLinkCities(int start)
    {
        List<int> cities = new List<int>();
        // Scans only the stored forward edges, so each road counts once whatever its direction:
        // with "2_4" and "4_7" stored, asking for 4 gives 2 and 7. An unknown or isolated city
        // gives an empty list.
        foreach (var item in edges)
        {
            Edge edge = item.Value;
            //选择周边的城市
            if (edge.StartNodeID.Equals(start.ToString()))
            {
                cities.Add(int.Parse(edge.EndNodeID));
            }
            else if (edge.EndNodeID.Equals(start.ToString()))
            {
                cities.Add(int.Parse(edge.StartNodeID));
            }
        }
        return cities;
    }
}
