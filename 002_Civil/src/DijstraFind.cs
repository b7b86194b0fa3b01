/*
 * Computes single-source shortest paths over a dense adjacency matrix with Dijkstra's algorithm,
 * where int.MaxValue marks a missing edge and the diagonal is expected to be 0. FindShortPath and
 * both FindPath overloads run the same O(V²) loop. Distances start as the source's matrix row,
 * then the closest unsettled vertex is settled again and again and its edges relaxed, while
 * lastPoint records each vertex's predecessor. GeneratePath or GenerateSinglePath then walk
 * lastPoint back to the source to build routes that list only the intermediate vertices, leaving
 * out both the source and the destination. CreateTest and TestFun build a six-vertex sample graph
 * and log the results from vertex 4.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 最短路径查询
/// </summary>
public class DijstraFind
{
    /// <summary>
    /// 路径信息
    /// </summary>
    public class Graphic
    {
        /// <summary>
        /// Square adjacency matrix indexed [from][to]; each row needs vert_num entries and
        /// int.MaxValue means no direct edge. A relaxation whose sum comes out negative is treated
        /// as unreachable, so weights are expected to be non-negative.
        /// </summary>
        public int[][] edges;

        /// <summary>
        /// Vertex count; every search sizes its arrays from it and reads edges rows and columns
        /// 0..vert_num-1.
        /// </summary>
        public int vert_num;
    }

    /// <summary>
    /// 图信息转移矩阵方式 节点距离(到达自身距离为0)
    /// </summary>
    /// <returns></returns>
    static Graphic CreateTest()
    {
        // Builds a symmetric six-vertex graph, so every listed edge can be travelled both ways;
        // vertex 5 connects only to vertex 3, with weight 3.
        var _g = new Graphic();
        _g.vert_num = 6;
        const int INF = int.MaxValue;
        _g.edges = new int[_g.vert_num][];
        for (int j = 0; j < _g.vert_num; ++j)
            _g.edges[j] = new int[_g.vert_num];
        //第 1 个顶点
        _g.edges[0] = new[] { 0, 50, 10, INF, 45, INF };
        //第 2 个顶点
        _g.edges[1] = new[] { 50, 0, 15, 20, 10, INF };
        //第 3 个顶点
        _g.edges[2] = new[] { 10, 15, 0, 15, INF, INF };
        //第 4 个顶点
        _g.edges[3] = new[] { INF, 20, 15, 0, 35, 3 };
        //第 5 个顶点
        _g.edges[4] = new[] { 45, 10, INF, 35, 0, INF };
        //第 6 个顶点
        _g.edges[5] = new[] { INF, INF, INF, 3, INF, 0 };
        return _g;
    }

    /// <summary>
    /// 最短路径描述
    /// </summary>
    public class ShortPath
    {
        /// <summary>
        /// 路径列表
        /// </summary>
        public List<List<int>> paths;

        /// <summary>
        /// 到各个点的距离
        /// </summary>
        public int[] distance;

        /// <summary>
        /// 到第n个节点的上一个节点编号
        /// </summary>
        public int[] lastPoint;
    }


    /// <summary>
    /// 查询源点到各个点的最短距离
    /// </summary>
    /// <param name="g"> 图表 </param>
    /// <param name="startLoc"> 寻路起始点 </param>
    /// <returns></returns>
    public static ShortPath FindShortPath(Graphic g, int startLoc)
    {
        // Every vertex starts unsettled in u and its distance begins as the direct edge weight
        // from startLoc. lastPoint starts as startLoc for all other vertices, which is already
        // correct for any vertex whose best route turns out to be the direct edge.
        var _shortPath = new ShortPath();
        _shortPath.distance = new int[g.vert_num];
        _shortPath.lastPoint = new int[g.vert_num];
        List<int> s = new List<int>();//初始化从源点到各节点的最短距离集合
        List<int> u = new List<int>();
        for (int i = 0; i < g.vert_num; i++)
        {
            u.Add(i);//初始化没有寻找到的最短点的节点集
        }
        //初始化从源点到各节点的距离数组为最开始的边长数组的源点行
        for (int i = 0; i < g.vert_num; i++)
        {
            _shortPath.distance[i] = g.edges[startLoc][i];
        }
        // Removing the source from u before the foreach below keeps its lastPoint of -1 from being
        // overwritten with startLoc.
        u.Remove(startLoc);//将源点（start）加入集合S
        s.Add(startLoc);
        _shortPath.lastPoint[startLoc] = -1;//初始化时候源点的上一个为-1
        //初始化d数组中源点入度的指向
        foreach (var item in u)
        {
            _shortPath.lastPoint[item] = startLoc;
        }
        int mDist = 0; //获取u中到起点距离最短的值存放在在m中
        int cur = 0; //获取u中到起点距离最短值的节点并放在cur中
        int tempDist = 0;
        int weight = 0;
        // Traced on CreateTest from vertex 4, the initial distances are {45,10,INF,35,0,INF}.
        // Settling 1 lowers 2 to 25 and 3 to 30, settling 2 lowers 0 to 35, and settling 3 lowers
        // 5 to 33. The result is distance {35,10,25,30,0,33} and lastPoint {2,4,1,1,-1,3}.
        while (u.Count > 0) //除去起点，共N-1次范围
        {
            // cur defaults to the first remaining vertex, and the comparison below is strict, so a
            // vertex still at int.MaxValue never replaces it. When every remaining vertex is
            // unreachable, u[0] is settled, its relaxations all clamp to int.MaxValue, and no
            // distance changes.
            mDist = int.MaxValue;
            //s=4 t4..3 2 1 5 ， 初始D={45，10，MAXV,3，0,MAXV}）
            cur = u[0];
            for (int j = 0; j < u.Count; j++)
                if (mDist > _shortPath.distance[(u[j])])   //比较D（初始D={45，10，MAXV,3，0,MAXV)，寻找最小值
                {
                    mDist = _shortPath.distance[u[j]];   //把起点到大最小值距离存放在m中 这里命名为mDist
                    cur = u[j];  //把节点赋值给cur   命名为 cur
                }
            s.Add(cur);//将当前顶点推入集合S中
            u.Remove(cur); //把cur从u中移除。
            // With tempDist 10 and an INF edge, the int sum wraps negative, so it is clamped to
            // int.MaxValue and can never win. The strict > keeps the earlier predecessor when two
            // routes tie.
            tempDist = _shortPath.distance[cur];//Q把起点通u中最小值通过cur节点连接的各边加上从起点到cur的距离，
            for (int j = 0; j < u.Count; j++)
            {
                weight = tempDist + g.edges[cur][u[j]];
                if (weight < 0) //正无穷大
                {
                    weight = int.MaxValue;
                }
                if (_shortPath.distance[u[j]] > weight) //如果大于，就交换D矩阵数值
                { //改进后的结果保存到Dis数组中

                    _shortPath.distance[u[j]] = weight;
                    _shortPath.lastPoint[u[j]] = cur;
                }
            }
        }
        // GeneratePath needs the finished lastPoint array, so it runs only after every vertex is
        // settled.
        GeneratePath(_shortPath, g, startLoc);
        return _shortPath;
    }

    /// <summary>
    /// 查询源点到终点的最短路径
    /// </summary>
    /// <param name="g"></param>
    /// <param name="startLoc"></param>
    /// <param name="end"></param>
    /// <returns></returns>
    public static List<int> FindPath(Graphic g, int startLoc, int end)
    {
        // Repeats FindShortPath's search into a PathInfo and keeps only the route to end. The
        // returned list is empty both when end is unreachable and when end's distance is 0, and
        // also when end is reached directly with no intermediate vertex.
        var _pathInfo = new PathInfo();
        _pathInfo.distance = new int[g.vert_num];
        _pathInfo.lastPoint = new int[g.vert_num];
        List<int> s = new List<int>();//初始化从源点到各节点的最短距离集合
        List<int> u = new List<int>();
        for (int i = 0; i < g.vert_num; i++)
        {
            u.Add(i);//初始化没有寻找到的最短点的节点集
        }
        //初始化从源点到各节点的距离数组为最开始的边长数组的源点行
        for (int i = 0; i < g.vert_num; i++)
        {
            _pathInfo.distance[i] = g.edges[startLoc][i];
        }
        u.Remove(startLoc);//将源点（start）加入集合S
        s.Add(startLoc);
        _pathInfo.lastPoint[startLoc] = -1;//初始化时候源点的上一个为-1
        //初始化d数组中源点入度的指向
        foreach (var item in u)
        {
            _pathInfo.lastPoint[item] = startLoc;
        }
        int mDist = 0; //获取u中到起点距离最短的值存放在在m中
        int cur = 0; //获取u中到起点距离最短值的节点并放在cur中
        int tempDist = 0;
        int weight = 0;
        while (u.Count > 0) //除去起点，共N-1次范围
        {
            mDist = int.MaxValue;
            //s=4 t4..3 2 1 5 ， 初始D={45，10，MAXV,3，0,MAXV}）
            cur = u[0];
            for (int j = 0; j < u.Count; j++)
                if (mDist > _pathInfo.distance[(u[j])])   //比较D（初始D={45，10，MAXV,3，0,MAXV)，寻找最小值
                {
                    mDist = _pathInfo.distance[u[j]];   //把起点到大最小值距离存放在m中 这里命名为mDist
                    cur = u[j];  //把节点赋值给cur   命名为 cur
                }
            s.Add(cur);//将当前顶点推入集合S中
            u.Remove(cur); //把cur从u中移除。
            tempDist = _pathInfo.distance[cur];//Q把起点通u中最小值通过cur节点连接的各边加上从起点到cur的距离，
            for (int j = 0; j < u.Count; j++)
            {
                weight = tempDist + g.edges[cur][u[j]];
                if (weight < 0) //正无穷大
                {
                    weight = int.MaxValue;
                }
                if (_pathInfo.distance[u[j]] > weight) //如果大于，就交换D矩阵数值
                { //改进后的结果保存到Dis数组中

                    _pathInfo.distance[u[j]] = weight;
                    _pathInfo.lastPoint[u[j]] = cur;
                }
            }
        }

        GenerateSinglePath(_pathInfo, g, startLoc, end);
        return _pathInfo.paths;
    }

    /// <summary>
    /// 查询源点到终点的最短路径，如果无法到达，返回false
    /// </summary>
    /// <param name="g"></param>
    /// <param name="startLoc"></param>
    /// <param name="end"></param>
    /// <param name="pathOut"></param>
    /// <returns></returns>
    public static bool FindPath(Graphic g, int startLoc, int end, out List<int> pathOut)
    {
        // Same search as the other overload, but here an unreachable end is reported by returning
        // false with a null pathOut.
        var _pathInfo = new PathInfo();
        _pathInfo.distance = new int[g.vert_num];
        _pathInfo.lastPoint = new int[g.vert_num];
        List<int> s = new List<int>();//初始化从源点到各节点的最短距离集合
        List<int> u = new List<int>();
        for (int i = 0; i < g.vert_num; i++)
        {
            u.Add(i);//初始化没有寻找到的最短点的节点集
        }

        //初始化从源点到各节点的距离数组为最开始的边长数组的源点行
        for (int i = 0; i < g.vert_num; i++)
        {
            _pathInfo.distance[i] = g.edges[startLoc][i];
        }
        u.Remove(startLoc);//将源点（start）加入集合S
        s.Add(startLoc);
        _pathInfo.lastPoint[startLoc] = -1;//初始化时候源点的上一个为-1
        //初始化d数组中源点入度的指向
        foreach (var item in u)
        {
            _pathInfo.lastPoint[item] = startLoc;
        }
        int mDist = 0; //获取u中到起点距离最短的值存放在在m中
        int cur = 0; //获取u中到起点距离最短值的节点并放在cur中
        int tempDist = 0;
        int weight = 0;
        while (u.Count > 0) //除去起点，共N-1次范围
        {
            mDist = int.MaxValue;
            //s=4 t4..3 2 1 5 ， 初始D={45，10，MAXV,3，0,MAXV}）
            cur = u[0];
            for (int j = 0; j < u.Count; j++)
                if (mDist > _pathInfo.distance[(u[j])])   //比较D（初始D={45，10，MAXV,3，0,MAXV)，寻找最小值
                {
                    mDist = _pathInfo.distance[u[j]];   //把起点到大最小值距离存放在m中 这里命名为mDist
                    cur = u[j];  //把节点赋值给cur   命名为 cur
                }
            s.Add(cur);//将当前顶点推入集合S中
            u.Remove(cur); //把cur从u中移除。
            tempDist = _pathInfo.distance[cur];//Q把起点通u中最小值通过cur节点连接的各边加上从起点到cur的距离，
            for (int j = 0; j < u.Count; j++)
            {
                weight = tempDist + g.edges[cur][u[j]];
                if (weight < 0) //正无穷大
                {
                    weight = int.MaxValue;
                }
                if (_pathInfo.distance[u[j]] > weight) //如果大于，就交换D矩阵数值
                { //改进后的结果保存到Dis数组中

                    _pathInfo.distance[u[j]] = weight;
                    _pathInfo.lastPoint[u[j]] = cur;
                }
            }
        }

        // Only an exact int.MaxValue counts as unreachable. An end equal to startLoc has distance
        // edges[startLoc][startLoc], 0 in the test graph, so it returns true with an empty list.
        if (_pathInfo.distance[end] == int.MaxValue)
        {
            pathOut = null;
            return false;
        }

        GenerateSinglePath(_pathInfo, g, startLoc, end);
        pathOut = _pathInfo.paths;
        return true;
    }

    /// <summary>
    /// 路径描述
    /// </summary>
    public class PathInfo
    {
        /// <summary>
        /// 路径列表
        /// </summary>
        public List<int> paths;

        /// <summary>
        /// 到各个点的距离
        /// </summary>
        public int[] distance;

        /// <summary>
        /// 到第n个节点的上一个节点编号
        /// </summary>
        public int[] lastPoint;
    }

    /// <summary>
    /// 产生单条路径
    /// </summary>
    /// <param name="shortPath"></param>
    /// <param name="g"></param>
    /// <param name="startLoc"></param>
    /// <param name="end"> 结束点 </param>
    static void GenerateSinglePath(PathInfo shortPath, Graphic g, int startLoc, int end)
    {
        // A fresh list is assigned on every call, so it stays empty when end's distance is
        // int.MaxValue or 0.
        shortPath.paths = new List<int>();

        if (shortPath.distance[end] != int.MaxValue && shortPath.distance[end] != 0) //判断是否到目标点了
        {
            // The walk starts at end's predecessor, so end itself is never added, and it stops on
            // reaching startLoc, which is not added either. From 4 to 5 with lastPoint
            // {2,4,1,1,-1,3}, it adds 3 and then 1, stops at 4, and Reverse yields [1,3].
            int _path = shortPath.lastPoint[end];
            while (_path != startLoc) //如果不相等,在添加数据
            {
                //把上个节点插入开头
                shortPath.paths.Add(_path);
                _path = shortPath.lastPoint[_path];
            }
            // Predecessors are collected from end back to start, so reversing puts them in travel
            // order.
            shortPath.paths.Reverse();
        }
    }

    /// <summary>
    /// 产生路径
    /// </summary>
    /// <param name="shortPath"></param>
    /// <param name="g"></param>
    /// <param name="startLoc"></param>
    static void GeneratePath(ShortPath shortPath, Graphic g, int startLoc)
    {
        // One list per vertex is created up front, so paths[i] exists for every index even when
        // vertex i gets no route. An example is vertex 1 from 4, which is reached directly.
        shortPath.paths = new List<List<int>>();
        for (int i = 0; i < g.vert_num; i++)
        {
            shortPath.paths.Add(new List<int>());
        }
        for (int i = 0; i < g.vert_num; i++) //判断是否到目标点了
        {
            // Same rule as GenerateSinglePath: an unreachable vertex or one at distance 0 keeps an
            // empty list.
            if (shortPath.distance[i] != int.MaxValue && shortPath.distance[i] != 0)
            {
                int path = shortPath.lastPoint[i];
                while (path != startLoc) //如果不相等,在添加数据
                {
                    //把上个节点插入开头
                    shortPath.paths[i].Add(path);
                    path = shortPath.lastPoint[path];
                }
                shortPath.paths[i].Reverse();
            }
        }
    }

    /// <summary>
    /// Tests this instance.
    /// </summary>
    static void TestFun()
    {
        // Logs each vertex's distance from vertex 4 and, only when non-empty, its intermediate
        // vertices. A vertex reached directly therefore prints no path part.
        var graph = CreateTest();
        //第 5 个顶点为起点
        var g = FindShortPath(graph, 4);
        //输出最短路径
        var distance = g.distance;
        for (int j = 0; j < distance.Length; ++j)
        {
            string _tempTxt = "point:" + j + " distance:" + distance[j] + "\n";
            var _result = g.paths[j];
            if (_result.Count > 0)
            {
                _tempTxt += "path:";
                for (int i = 0; i < _result.Count; i++)
                {
                    _tempTxt += " " + _result[i];
                }
            }
            UnityEngine.Debug.Log(_tempTxt);

        }
    }
}
