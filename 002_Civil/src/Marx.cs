/*
 * Computes shortest paths from node 0 to every other node over a flat row-by-row distance matrix,
 * in the manner of Dijkstra's algorithm, and prints them to the console. Construct with the
 * matrix, call Find_way, then call Display. Find_way rewrites row 0 and column 0 of distance with
 * the best lengths and fills ways with each node's route.
 */
using System;


/***
 * 文件描述: Marx 算法所需的类
 ****/

public class Marx
{
    private int[] distance;
    private int row;
    /// <summary>
    /// One route list per node, each starting at node 0.
    /// </summary>
    private System.Collections.ArrayList ways = new System.Collections.ArrayList();

    public Marx(int n, params int[] d)
    {
        row = n;
        distance = new int[row * row];
        for (int i = 0; i < (row * row); i++)
        {
            distance[i] = d[i];
        }
        for (int i = 0; i < row; i++)
        {
            System.Collections.ArrayList list = new System.Collections.ArrayList();
            int mem = 0;
            list.Add(mem);
            ways.Add(list);
        }
    }
    public void Find_way()
    {
        System.Collections.ArrayList S = new System.Collections.ArrayList(1);
        System.Collections.ArrayList U = new System.Collections.ArrayList(1);
        int[] N = new int[row];
        for (int i = 0; i < row; i++)
        {
            N[i] = i;
        }
        S.Add(N[0]);
        for (int i = 0; i < row; i++)
        {
            U.Add(N[i]);
        }
        U.RemoveAt(0);

        int[] dist = new int[row];
        for (int count = row - 1; count > 0; count--)
        {
            for (int i = 0; i < row; i++)
            {
                dist[i] = distance[i];
            }
            // Each round copies row 0 as the current best distances and settles the unsettled node
            // with the smallest one.
            int team = (int)U[0];
            for (int i = 0; (i < U.Count); i++)
            {
                int piece = (int)U[i];
                if (dist[piece] < dist[team])
                {
                    team = piece;
                }
            }
            S.Add(team);
            U.Remove(team);
            ((System.Collections.ArrayList)ways[team]).Add(team);

            for (int i = 0; i < U.Count; i++)
            {
                int temp = (int)U[i];
                int n = temp * row + team;
                bool sign = false;
                // The long cast keeps a large "no road" value from overflowing in the sum. Ties
                // take the else branch, so an equal-length route through team replaces the old
                // one.
                if (dist[temp] < (long)dist[team] + distance[n])
                {
                    dist[temp] = dist[temp];
                }
                else
                {
                    dist[temp] = distance[n] + dist[team];
                    sign = true;
                }
                // Writing back to row 0 and column 0 keeps the matrix symmetric for the next
                // round's copy.
                distance[temp] = dist[temp];
                n = temp * row;
                distance[n] = dist[temp];
                if (sign)
                {
                    // On improvement temp inherits team's route, and temp itself is appended when
                    // it is settled. E.g. with d(0,1)=4, d(0,2)=10 and d(1,2)=3, node 1 settles
                    // first with route 0,1. Node 2 then improves to 7 and later ends with route
                    // 0,1,2.
                    System.Collections.ArrayList oldWay = (System.Collections.ArrayList)ways[temp];
                    System.Collections.ArrayList newWay = (System.Collections.ArrayList)ways[team];
                    oldWay.Clear();
                    for (int index = 0, max = newWay.Count; index < max; index++)
                    {
                        oldWay.Add(newWay[index]);
                    }
                }
            }

        }
    }
    public void Display()
    {
        Console.WriteLine("中心到各点的最短路径如下: \n\n");
        int i = 0;
        for (int j = 0; j < ways.Count; j++)
        {
            System.Collections.ArrayList result = (System.Collections.ArrayList)ways[j];
            for (int h = 0, max = result.Count; h < max; h++)
            {
                Console.Write("V{0} -- ", (int)result[h]+1);
            }
            // Nodes print 1-based, and the length shown is row 0's entry for that node.
            Console.WriteLine("    路径长 {0}", distance[i++]);
        }
    }

    private class MainEnterPoint
    {
        private static void Main(string[] args)
        {
            Console.Write("请输入点个数（含配送中心点）: ");
            int intNum;
            int.TryParse(Console.ReadLine(), out intNum);

            Console.WriteLine("各点分别为: \n");
            for (int i = 0; i < intNum; i++)
            {
                Console.Write("V{0} ", i);
            }
            Console.Write("  假定第一个点是配送中心");

            Console.WriteLine("\n\n输入各点之间的距离(无通径的用个大整数表示)\n");

            int[] data = new int[intNum * intNum];
            int len;
            for (int i = 0; (i < intNum); i++)
            {
                for (int j = i + 1; (j < intNum); j++)
                {
                    Console.Write("V{0} 到 V{1}的距离是:  ", i, j);
                    // Only pairs with i < j are read; unparseable input leaves 0.
                    int.TryParse(Console.ReadLine(), out len);
                    data[i * intNum + j] = len;
                    Console.WriteLine();
                }
            }

            // Mirrors the upper triangle into the lower and zeroes the diagonal so the matrix is
            // symmetric.
            for (int i = 0; i < intNum; i++)
            {
                for (int j = 0; j < intNum; j++)
                {
                    if (i == j)
                    {
                        data[i * intNum + j] = 0;
                    }
                    data[j * intNum + i] = data[i * intNum + j];
                }
            }

            Marx t = new Marx(intNum, data);
            Console.WriteLine();
            t.Find_way();
            t.Display();
        }
    }
}
