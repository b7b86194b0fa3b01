/*
 * Builds the gang war route graph from two config tables: gang_war_loc gives point positions and
 * types, and gang_war_path gives distances between point pairs plus optional waypoints. The result
 * is a symmetric distance matrix with 0 on the diagonal and int.MaxValue where no path row exists.
 * It also returns a waypoint table and one movement speed.
 */
using System.Collections.Generic;
using UnityEngine;

public class GangWarMapInfo
{
    public GangWarMapInfo()
    {
    }

    public static MapInfo ParseMapInfo()
    {
        List<Point> points = new List<Point>();
        Dictionary<int, Point[]> throughPointDic = new Dictionary<int, Point[]>();

        int speed = 0;

        Point point;
        object cityDatas = DATA.GetItemsByFilename("gang_war_loc");
        Dictionary<int, object> cityDic = cityDatas as Dictionary<int, object>;
        // Entries are fetched by keys 0 to Count − 1, so the table keys must run contiguously from
        // 0; each key becomes the point's matrix index.
        for (int i = 0; i < cityDic.Count; i++)
        {
            point = new Point();
            Gang_war_locData data = (Gang_war_locData)cityDic[i];
            point.x = data.x;
            point.y = data.y;
            point.type = (byte)data.type;
            points.Add(point);
        }
		
		int[,] edges = new int[points.Count, points.Count];
		for (int k = 0; k < points.Count; k++)
        {
            for (int w = 0; w < points.Count; w++)
            {
                if (k == w)
                {
					edges[k, w] = 0;
                }
                else
                {
					edges[k, w] = int.MaxValue;
                }
            }
        }

        object itemDatas = DATA.GetItemsByFilename("gang_war_path");
        Dictionary<int, object> itemDic = itemDatas as Dictionary<int, object>;
        int from = 0;
        int to = 0;
        int idx = 0;
        foreach (KeyValuePair<int, object> item in itemDic)
        {
            Gang_war_pathData data = (Gang_war_pathData)item.Value;

            from = data.from;
            to = data.to;
            // Each row overwrites speed, so the value from the last row enumerated is the one
            // returned.
            speed = data.speed;

            edges[to, from] = edges[from, to] = data.dis;

            // A through value of "-" means no waypoints; otherwise it is read as "x,y;x,y" pairs.
            if (data.through != "-")
            {
                // Waypoints are stored under from * 1000 + to, for the from-to direction only, so
                // a path from 3 to 12 gets key 3012; a repeated key throws in Add.
                idx = from * 1000 + to;
                string[] points1 = data.through.Split(';');
                Point[] map1 = new Point[points1.Length];
                for (int i = 0; i < points1.Length; i++)
                {
                    string[] str = points1[i].Split(',');
                    map1[i] = new Point();
                    map1[i].x = int.Parse(str[0]);
                    map1[i].y = int.Parse(str[1]);
                }

                throughPointDic.Add(idx, map1);
            }
        }

        return new MapInfo() { edges = edges, throughPointDic = throughPointDic, points = points, speed = speed };
    }

    public class Point
    {
        public int x;
        public int y;
        public byte type;

        public Point() { }
    }

    public class MapInfo
    {
		public List<Point> points;
        public Dictionary<int, Point[]> throughPointDic;
		public int[,] edges;
        public int speed;
    }

}
