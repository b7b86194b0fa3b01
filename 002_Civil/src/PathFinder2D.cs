using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 2D寻路: A* over the battle map's mask (GridData[column, row], 1 = walkable), one cell every
/// Tilesize on the ground from MapStartPosition, in the (z, x) order the battle uses. Requests are
/// queued and answered in Update, each with the path as ground points from the start point itself
/// through the cells to the end cell; when the end cannot be reached the path leads to the
/// reachable cell nearest to it, and an empty path means nothing better than the start was found.
/// Cells under the request's block rects (in cells) are closed for that request, the start cell
/// excepted. Once its grid is loaded the finder says so ("path_finder_ok", which the battle's
/// scene waits for).
/// </summary>
public class PathFinder2D : MonoBehaviour
{
    public static PathFinder2D Instance;

    public float Tilesize = 1f;
    public bool MoveDiagonal = true;
    public Vector2 MapStartPosition;
    public byte[,] GridData;

    private Node[,] map;
    private int width;
    private int height;
    private readonly Queue<Request> queue = new Queue<Request>();

    private class Request
    {
        public Vector2 start;
        public Vector2 end;
        public BetterList<Rect> blocks;
        public Action<List<Vector3>> callback;
    }

    void Awake()
    {
        Instance = this;
    }

    void OnDestroy()
    {
        if (Instance == this)
            Instance = null;
    }

    /// <summary>
    /// 根据GridData生成格子
    /// </summary>
    public void LoadGridData()
    {
        width = GridData == null ? 0 : GridData.GetLength(0);
        height = GridData == null ? 0 : GridData.GetLength(1);
        map = new Node[width, height];
        for (int i = 0; i < width; i++)
        {
            for (int j = 0; j < height; j++)
            {
                map[i, j] = new Node(i, j, MapStartPosition.x + i * Tilesize, MapStartPosition.y + j * Tilesize, GridData[i, j] != 0);
            }
        }
        Messenger.Broadcast("path_finder_ok");
    }

    /// <summary>
    /// The cell at column x, row y, or null off the map.
    /// </summary>
    public Node GetNodeAtXY(int x, int y)
    {
        if (map == null || x < 0 || y < 0 || x >= width || y >= height)
            return null;
        return map[x, y];
    }

    /// <summary>
    /// The cell under the ground point (x, y), or null off the map.
    /// </summary>
    public Node GetNodeByXY(float x, float y)
    {
        return GetNodeAtXY(Mathf.FloorToInt((x - MapStartPosition.x) / Tilesize), Mathf.FloorToInt((y - MapStartPosition.y) / Tilesize));
    }

    public bool isMapWalkable(int x, int y)
    {
        Node node = GetNodeAtXY(x, y);
        return node != null && node.walkable;
    }

    /// <summary>
    /// 加入寻路队列: the path from start to end comes to listMethod in a later frame.
    /// </summary>
    public void InsertInQueue(Vector3 start, Vector2 end, BetterList<Rect> blocks, Action<List<Vector3>> listMethod)
    {
        Request request = new Request();
        request.start = new Vector2(start.x, start.y);
        request.end = end;
        request.blocks = blocks;
        request.callback = listMethod;
        queue.Enqueue(request);
    }

    void Update()
    {
        int count = queue.Count;
        for (int i = 0; i < count; i++)
        {
            Request request = queue.Dequeue();
            List<Vector3> path = FindPath(request.start, request.end, request.blocks);
            if (request.callback != null)
                request.callback(path);
        }
    }

    public List<Vector3> FindPath(Vector2 start, Vector2 end, BetterList<Rect> blocks)
    {
        List<Vector3> path = new List<Vector3>();
        Node from = GetNodeByXY(start.x, start.y);
        Node to = GetNodeByXY(end.x, end.y);
        if (from == null || to == null)
            return path;

        float[,] cost = new float[width, height];
        Node[,] parent = new Node[width, height];
        bool[,] closed = new bool[width, height];
        for (int i = 0; i < width; i++)
            for (int j = 0; j < height; j++)
                cost[i, j] = float.MaxValue;

        PriorityQueue<Node, float> open = new PriorityQueue<Node, float>();
        cost[from.x, from.y] = 0;
        open.Enqueue(from, Heuristic(from, to));
        Node best = from;
        float bestH = Heuristic(from, to);

        while (open.Count > 0)
        {
            Node node = open.Dequeue();
            if (closed[node.x, node.y])
                continue;
            closed[node.x, node.y] = true;

            float h = Heuristic(node, to);
            if (h < bestH)
            {
                best = node;
                bestH = h;
            }
            if (node == to)
                break;

            for (int dx = -1; dx <= 1; dx++)
            {
                for (int dy = -1; dy <= 1; dy++)
                {
                    if (dx == 0 && dy == 0)
                        continue;
                    bool diagonal = dx != 0 && dy != 0;
                    if (diagonal && (!MoveDiagonal || !isOpen(node.x + dx, node.y, from, blocks) || !isOpen(node.x, node.y + dy, from, blocks)))
                        continue;
                    int nx = node.x + dx;
                    int ny = node.y + dy;
                    if (!isOpen(nx, ny, from, blocks) || closed[nx, ny])
                        continue;
                    float c = cost[node.x, node.y] + (diagonal ? 1.41421356f : 1f);
                    if (c < cost[nx, ny])
                    {
                        cost[nx, ny] = c;
                        parent[nx, ny] = node;
                        open.Enqueue(map[nx, ny], c + Heuristic(map[nx, ny], to));
                    }
                }
            }
        }

        if (best == from)
            return path;
        for (Node n = best; n != from; n = parent[n.x, n.y])
            path.Insert(0, new Vector3(n.xCoord, n.yCoord));
        // The path begins where the walker stands, not at its cell's corner, which may lie behind
        // it: a unit that plans again every second would walk back to that corner each time.
        path.Insert(0, new Vector3(start.x, start.y));
        return path;
    }

    private bool isOpen(int x, int y, Node from, BetterList<Rect> blocks)
    {
        if (!isMapWalkable(x, y))
            return false;
        if (x == from.x && y == from.y)
            return true;
        if (blocks != null)
        {
            for (int i = 0; i < blocks.size; i++)
            {
                Rect r = blocks[i];
                if (x >= r.xMin && x <= r.xMax && y >= r.yMin && y <= r.yMax)
                    return false;
            }
        }
        return true;
    }

    private static float Heuristic(Node a, Node b)
    {
        float dx = a.x - b.x;
        float dy = a.y - b.y;
        return Mathf.Sqrt(dx * dx + dy * dy);
    }
}
