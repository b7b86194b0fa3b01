using System;
using System.Collections;

/// <summary>
/// 路径
/// </summary>
public class PassedPath
{
    /// <summary>
    /// 节点的ID
    /// </summary>
    private string curNodeID;
    /// <summary>
    /// 是否已经被处理
    /// </summary>
    private bool beProcessed;
    /// <summary>
    /// 权重值
    /// </summary>
    private double weight;


    /// <summary>
    /// 已经经过的路径
    /// </summary>
    private ArrayList passedIDList;

    /// <summary>
    /// Starts unreached, with infinite weight and an empty path, until the planner relaxes it.
    /// </summary>
    public PassedPath(string ID)
    {
        this.curNodeID = ID;
        this.weight = Double.MaxValue;
        this.passedIDList = new ArrayList();
        this.beProcessed = false;
    }
    /// <summary>
    /// 是否已经处理
    /// </summary>
    public bool BeProcessed
    {
        get { return beProcessed; }
        set { beProcessed = value; }
    }
    /// <summary>
    /// 节点的ID
    /// </summary>
    public string CurNodeID
    {
        get { return curNodeID; }
    }
    /// <summary>
    /// 获取权重值
    /// </summary>
    public double Weight
    {
        get { return weight; }
        set { weight = value; }
    }
    /// <summary>
    /// 已经经过的路径
    /// </summary>
    public ArrayList PassedIDList
    {
        get { return passedIDList; }
    }
}

/// <summary>
/// 节点处理
/// </summary>
public class EdgeNode
{

    private string iD;
    private ArrayList edgeList;


    /// <summary>
    /// The id is the decimal string of the city id, which matches the edge keys and the planner's
    /// start and end strings.
    /// </summary>
    public EdgeNode(string id)
    {
        this.iD = id;
        this.edgeList = new ArrayList();
    }
    /// <summary>
    /// ID
    /// </summary>
    public string ID
    {
        get { return iD; }
    }

    /// <summary>
    /// Holds the Edge objects leaving this node, in both directions for each waypoint.
    /// </summary>
    public ArrayList EdgeList
    {
        get { return edgeList; }
    }
}

/// <summary>
/// One directed link; Weight is the waypoint distance. WayPoints is set only on the stored forward
/// edge.
/// </summary>
public class Edge
{
    public string StartNodeID;
    public string EndNodeID;
    public double Weight;

    public City_waypointData WayPoints;
}

/// <summary>
/// 路径规划: the shortest route between two cities over the open cities' edges (Dijkstra).
/// </summary>
public class RoutePlanner
{
    /// <summary>
    /// Plans from originID to destID over nodeList (EdgeNode). The result lists the nodes passed
    /// before destID, origin first; it is empty when destID cannot be reached.
    /// </summary>
    public RoutePlanResult Paln(ArrayList nodeList, string originID, string destID)
    {
        Hashtable paths = new Hashtable();
        Hashtable nodes = new Hashtable();
        foreach (EdgeNode node in nodeList)
        {
            paths[node.ID] = new PassedPath(node.ID);
            nodes[node.ID] = node;
        }
        PassedPath origin = paths[originID] as PassedPath;
        PassedPath dest = paths[destID] as PassedPath;
        if (origin == null || dest == null)
        {
            return new RoutePlanResult(new string[0], Double.MaxValue);
        }
        origin.Weight = 0;

        PassedPath current = origin;
        while (current != null)
        {
            current.BeProcessed = true;
            foreach (Edge edge in ((EdgeNode)nodes[current.CurNodeID]).EdgeList)
            {
                PassedPath next = paths[edge.EndNodeID] as PassedPath;
                if (next == null || next.BeProcessed || current.Weight + edge.Weight >= next.Weight)
                {
                    continue;
                }
                next.Weight = current.Weight + edge.Weight;
                next.PassedIDList.Clear();
                next.PassedIDList.AddRange(current.PassedIDList);
                next.PassedIDList.Add(current.CurNodeID);
            }
            if (current == dest)
            {
                break;
            }
            current = null;
            foreach (PassedPath path in paths.Values)
            {
                if (!path.BeProcessed && path.Weight < Double.MaxValue && (current == null || path.Weight < current.Weight))
                {
                    current = path;
                }
            }
        }
        return new RoutePlanResult((string[])dest.PassedIDList.ToArray(typeof(string)), dest.Weight);
    }
}
