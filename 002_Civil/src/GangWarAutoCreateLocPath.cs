/*
 * Tool run from the component's Execute context menu entry that turns the map's child objects into
 * two XML files, one of numbered positions and one of paths. Execute sorts the children into lists
 * by name and writes Start positions, then active PointItem positions, as numbered nodes. It
 * builds one edge per Connect child from the indices in its name. It then attaches each Point
 * child as a single waypoint on its matching edge and recomputes that edge's length. Edges are
 * sorted by from and to before being written.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// Builds XML by plain string concatenation: the constructor opens root, each WriteOne appends one
/// node line, and End closes root. End therefore belongs after the last WriteOne and is called
/// once.
/// </summary>
public class GangWarWriteLoc
{

    public string Content = string.Empty;

    public GangWarWriteLoc()
    {
        Content += "<root>\n";
    }

    public void WriteOne(int index, int x, int y)
    {
        Content += "<node id=\"" + index + "\"  x=\"" + x + "\" y=\"" + y + "\" />\n";
    }

    public void End()
    {
        Content += "</root>\n";
    }

}

/// <summary>
/// Same pattern as GangWarWriteLoc. A null through is written as "-", and every node gets speed
/// 200.
/// </summary>
public class GangWarWritePath
{
    public string Content = string.Empty;

    public GangWarWritePath()
    {
        Content += "<root>\n";
    }

    public void WriteOne(int index, int from, int to, int distance, string through = null)
    {
        if (through == null)
            Content += "<node id=\"" + index + "\"  from=\"" + from + "\" to=\"" + to + "\" dis=\"" + distance + "\" through=\"-\" speed=\"200\" />\n";
        else
            Content += "<node id=\"" + index + "\"  from=\"" + from + "\" to=\"" + to + "\" dis=\"" + distance + "\" through=\"" + through + "\" speed=\"200\" />\n";
    }

    public void End()
    {
        Content += "</root>\n";
    }
}

public class GangWarUtilPoint
{
    public int x;
    public int y;
}

public class GangWarUtilEdge
{
    public int from;
    public int to;
    public int distance;
    public GangWarUtilPoint[] through_points;
    /// <summary>
    /// Text form "x,y" of the single waypoint, written as the through attribute. It stays null for
    /// edges that no Point child matches.
    /// </summary>
    public string through;
}

//自动生成帮战路点,故尽量避免人为修改地图上的Node和Connect信息
public class GangWarAutoCreateLocPath : MonoBehaviour
{
    [ContextMenu("Execute")]
    public void Execute()
    {
        List<GameObject> points = new List<GameObject>();
        List<GameObject> starts = new List<GameObject>();
        List<GameObject> connects = new List<GameObject>();
        List<GameObject> missions = new List<GameObject>();

        // A child can land in more than one list when its name holds several of the keys. Inactive
        // children are skipped only for the PointItem list.
        for (int i = 0; i < transform.childCount; i++)
        {
            GameObject t_chind = transform.GetChild(i).gameObject;
            if (t_chind.name.Contains("PointItem"))
            {
                if (t_chind.activeInHierarchy)
                {
                    points.Add(t_chind);
                }
            }

            if (t_chind.name.Contains("Start"))
            {
                starts.Add(t_chind);
            }

            if (t_chind.name.Contains("Connect"))
            {
                connects.Add(t_chind);
            }
            if (t_chind.name.Contains("Point") && !t_chind.name.Contains("PointItem"))
            {
                missions.Add(t_chind);
            }
        }

        // points_loc is indexed by node id: Start children take ids from 0, then active PointItem
        // children follow in child order. Later steps look up positions by these ids.
        List<GangWarUtilPoint> points_loc = new List<GangWarUtilPoint>();
        {//loc.xml
            GangWarWriteLoc locWriter = new GangWarWriteLoc();
            int index = 0;

            for (int i = 0; i < starts.Count; i++)
            {
                GangWarUtilPoint loc = new GangWarUtilPoint();
                loc.x = (int)starts[i].transform.localPosition.x;
                loc.y = (int)starts[i].transform.localPosition.y;
                locWriter.WriteOne(index, loc.x, loc.y);
                points_loc.Add(loc);

                index++;
            }
            for (int i = 0; i < points.Count; i++)
            {
                GangWarUtilPoint loc = new GangWarUtilPoint();
                loc.x = (int)points[i].transform.localPosition.x;
                loc.y = (int)points[i].transform.localPosition.y;
                locWriter.WriteOne(index, loc.x, loc.y);
                points_loc.Add(loc);

                index++;
            }
            locWriter.End();
            File.WriteAllText(@"d:\testloc.xml", locWriter.Content);
        }

        List<GangWarUtilEdge> edges = new List<GangWarUtilEdge>();

        for (int j = 0; j < connects.Count; j++)
        {
            // Connect names carry their endpoints in the second and third '_'-separated parts. For
            // example, "Connect_S1_P2" gives from 0 and to 5 through ConvertToIndex.
            string[] all = connects[j].name.Split('_');

            GangWarUtilEdge edge = new GangWarUtilEdge();
            edge.from = ConvertToIndex(all[1]);
            edge.to = ConvertToIndex(all[2]);
            Debug.Log("test " + j);
            if (j == 22)
            {
                Debug.Log("test2 " + j);
            }

            // Straight-line length truncated to int: endpoints (0,0) and (30,40) give 50.
            edge.distance = (int)(Mathf.Sqrt(Mathf.Pow(points_loc[edge.to].x - points_loc[edge.from].x, 2) + Mathf.Pow(points_loc[edge.to].y - points_loc[edge.from].y, 2)));

            if (edge.distance == 534)
            {
                Debug.Log("test3 " + j);
            }

            edges.Add(edge);
        }

        for (int k = 0; k < missions.Count; k++)
        {
            string points_txt = missions[k].name;
            // A name such as "Point3-5_1" becomes "3-5", giving from 6 and to 8. FindFromTo
            // matches direction, so the edge must have been named in the same from-to order.
            points_txt = points_txt.Replace("Point", string.Empty).Replace("_1", string.Empty);
            string[] point_txt = points_txt.Split('-');
            int point_from = int.Parse(point_txt[0]) + 4 - 1;//加4是5个起点中的某一个
            int point_to = int.Parse(point_txt[1]) + 4 - 1;//加4是5个起点中的某一个
            int index = FindFromTo(edges, point_from, point_to);

            GangWarUtilPoint[] through_points = new GangWarUtilPoint[1];
            through_points[0] = new GangWarUtilPoint();
            through_points[0].x = (int)missions[k].transform.localPosition.x;
            through_points[0].y = (int)missions[k].transform.localPosition.y;
            string through = string.Empty + through_points[0].x + "," + through_points[0].y;

            edges[index].through = through;
            edges[index].through_points = through_points;

            // The edge length becomes the polyline from start through the waypoint to end. From
            // (0,0) via (30,40) to (60,0), it gives 50 + 50 = 100 instead of the straight 60.
            List<GangWarUtilPoint> allpoints = new List<GangWarUtilPoint>();
            allpoints.Add(points_loc[edges[index].from]);
            allpoints.AddRange(edges[index].through_points);
            allpoints.Add(points_loc[edges[index].to]);
            edges[index].distance = Distance(allpoints);
        }

        // Orders by from, then by to. Subtraction works as a comparer here because the ids are
        // small ints.
        edges.Sort((GangWarUtilEdge x, GangWarUtilEdge y) =>
        {
            if (x.from != y.from)
                return x.from - y.from;
            else
                return x.to - y.to;
        });

        GangWarWritePath pathWriter = new GangWarWritePath();

        for (int i = 0; i < edges.Count; i++)
        {
            // Path ids start at 1 and follow the sorted order, not the order of the Connect
            // children.
            pathWriter.WriteOne(i + 1, edges[i].from, edges[i].to, edges[i].distance, edges[i].through);
        }

        pathWriter.End();
        File.WriteAllText(@"d:\testpath.xml", pathWriter.Content);
    }

    /// <summary>
    /// "S" is checked before "P": S1 gives 0, P1 gives 4 (1 + 4 - 1), and a part with neither
    /// letter gives -1. The P ids line up with points_loc only when there are four Start children
    /// and PointItem children sit in their numbered order.
    /// </summary>
    private int ConvertToIndex(string str)
    {
        if (str.Contains("S"))
        {
            return int.Parse(str.Replace("S", string.Empty)) - 1;
        }
        else if (str.Contains("P"))
        {
            return int.Parse(str.Replace("P", string.Empty)) + 4 - 1;
        }

        return -1;
    }

    /// <summary>
    /// Index of the first edge with exactly this from and to, or -1 when none matches.
    /// </summary>
    private int FindFromTo(List<GangWarUtilEdge> edges, int from, int to)
    {
        for (int i = 0; i < edges.Count; i++)
        {
            if (edges[i].from == from && edges[i].to == to)
            {
                return i;
            }
        }
        return -1;
    }

    /// <summary>
    /// Sums the segment lengths as doubles and truncates once at the end, so rounding does not pile
    /// up per segment. Fewer than two points give 0.
    /// </summary>
    private int Distance(List<GangWarUtilPoint> allpoints)
    {
        double length = 0;
        double selflength = 0;
        for (int i = 1; i < allpoints.Count; i++)
        {
            selflength = Math.Sqrt(Math.Pow(allpoints[i].x - allpoints[i - 1].x, 2) + Math.Pow(allpoints[i].y - allpoints[i - 1].y, 2));
            length += selflength;
        }
        return (int)length;
    }
}
