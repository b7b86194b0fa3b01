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
