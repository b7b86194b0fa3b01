/*
 * A MonoBehaviour that builds a walkability mask for a map area. While Scaning is true, each
 * Update fills one row of a grid of 0.5-unit tiles. A tile is 0 when a downward ray hits
 * ColliderLayer or its centre lies inside one of two corner triangles, and 1 otherwise. After the
 * last row, the grid is written as server and client XML, and SceneInfo, carrying a copy of the
 * mask, is binary-serialized to a .txt file. Start must run first to size the grid and set the
 * start position; x and yy carry progress between frames.
 */
using UnityEngine;
using System.Security;
using System.IO;
using Dest.Math;
using System.Runtime.Serialization.Formatters.Binary;


public class MaskMaker : MonoBehaviour
{
    public string MapId;
    public string Path;
    public int XLength;
    public int ZLength;
    /// <summary>
    /// Tile edge length in world units; samples are taken at tile centres 0.25, 0.75 and so on.
    /// </summary>
    private float TileSize = .5f; //切片大小
    public SceneInfo sceneInfo;
    public Vector2 left_top;
    public Vector2 right_top;
    public Vector2 left_buttom;
    public Vector2 right_buttom;
    public LayerMask MaskLayer;
    public bool Scaning;
    private Vector3 pos = new Vector3();
    private Triangle2 t1;
    private Triangle2 t2;
    private string ServerFile;
    private string ClientFile;

    private float x, z, Offset;
    private byte[,] data;
    private byte[,] data_client;
    private int width;
    private int height;
    private int yy;

    void Start()
    {
        pos = new Vector3(0, 20, 0);
        Offset = TileSize * 0.5f;
        x = Offset;
        z = Offset;
        // For example, ZLength 100 gives 200 columns along z, and XLength 50 gives 100 rows along
        // x. data is indexed [column, row].
        width = (int)(ZLength / TileSize);
        height = (int)(XLength / TileSize);

        data = new byte[width, height];
        ServerFile = Path + "s" + MapId + ".xml";
        ClientFile = Path + MapId + ".txt";


        // Each triangle is built from two corners plus a third point at a bottom-edge corner.
        // Points tested against them are (z, x).
        t1 = new Triangle2(left_top, left_buttom, new Vector2(0, left_buttom.y));
        t2 = new Triangle2(right_top, right_buttom, new Vector2(right_top.x, right_buttom.y));
    }

    void Update()
    {
        if (!Scaning)
        {
            return;
        }

        // One row, at a fixed x, is filled per frame, so a scan takes height frames.
        if (yy < height)
        {
            z = Offset;
            for (int col = 0; col < width; col++)
            {
                data[col, yy] = checkWalkable(x, z);
                z += TileSize;
            }
            // x moves on only while rows remain. yy is never reset, so setting Scaning again after
            // export does nothing.
            if (++yy < height)
            {
                x += TileSize;
            }
            else
            {
                exportData();
                Scaning = false;
            }
        }
    }

    private void exportData()
    {
        //生成服务端的
        Log("SERVER FILE: " + saveData(data, width, height, ServerFile));
        // The clone gives the client its own array, separate from the server grid, and that copy
        // is what SceneInfo carries.
        data_client = (byte[,])data.Clone();
        Log("CLIENT XML: " + saveData(data_client, width, height, Path + MapId + ".xml"));
        sceneInfo.mask = data_client;


        Stream outstr = new FileStream(ClientFile, FileMode.Create, FileAccess.ReadWrite);
        BinaryFormatter bf = new BinaryFormatter();
        bf.Serialize(outstr, sceneInfo);
        outstr.Flush();
        outstr.Close();
        Log("CLIENT FILE: " + ClientFile);
    }

    private byte checkWalkable(float x, float z)
    {
        pos.x = x;
        pos.z = z;
        RaycastHit info;
        // The ray starts at y 20 and is 20 long, so it only hits MaskLayer geometry between y 0
        // and 20. A miss leaves info.transform null.
        Physics.Raycast(pos, -Vector3.up, out info, 20, (int)MaskLayer);
        if (info.transform != null && LayerMask.LayerToName(info.transform.gameObject.layer).Equals("ColliderLayer"))
        {
            return 0x0;
        }
        // Triangles are tested in (z, x) order, matching how the corner vectors were given.
        Vector2 point = new Vector2(z, x);
        if (t1.Contains(point) || t2.Contains(point))
        {
            return 0;
        }
        return 0x01;
    }

    /// <summary>
    /// Each row y becomes the digits of d[x, y] joined together, for example "0011", in a mask_row
    /// element whose id is y.
    /// </summary>
    private string saveData(byte[,] d, int w, int h, string  filepath)
    {
        SecurityElement xml = new SecurityElement("mask");
        xml.AddAttribute("mask_id", MapId);
        for (int y = 0; y < h; y++)
        {
            string row = string.Empty;
            for (int x = 0; x < w; x++)
            {
                row += d[x, y];
            }
            SecurityElement rowEl = new SecurityElement("mask_row");
            rowEl.AddAttribute("id", y.ToString());
            rowEl.AddAttribute("row", row);
            xml.AddChild(rowEl);
        }
        //生成数据
        File.Delete(filepath);


        using (StreamWriter sw = File.CreateText(filepath))
        {
            sw.Write(xml.ToString());
            sw.Close();
        }
        return filepath;
    }

    /// <summary>
    /// Every 0 cell that borders a 1 in both grids has a square of radius size around it set to 0
    /// in data_client. For example, size 2 gives a 5x5 square. data_client must already exist,
    /// which happens in exportData.
    /// </summary>
    private void extends(int size = 2)
    {
        for (int y = 0; y < height; y++)
        {
            for (int x = 0; x < width; x++)
            {
                //只对临近0的1做扩充
                if (isEdge(x, y, data, width, height) && isEdge(x, y, data_client, width, height))
                {
                    fill(x, y, data_client, width, height, size, 0);
                }

            }
        }

    }

    /// <summary>
    /// True only for a 0 cell whose up, down, left or right neighbour is 1; the bounds checks avoid
    /// reading outside the grid.
    /// </summary>
    private bool isEdge(int x, int y, byte[,] d, int w, int h)
    {
        if (d[x, y] == 0)
        {
            if (y > 0 && d[x, y - 1] == 1)
            {
                return true;
            }
            if (y < h - 1 && d[x, y + 1] == 1)
            {
                return true;
            }
            if (x > 0 && d[x - 1, y] == 1)
            {
                return true;
            }
            if (x < w - 1 && d[x + 1, y] == 1)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Writes v to the square from x-l to x+l and y-l to y+l, skipping cells outside the grid.
    /// </summary>
    private void fill(int x, int y, byte[,] d, int w, int h, int l, byte v)
    {
        int xmin = x - l;
        int ymin = y - l;
        int xmax = x + l;
        int ymax = y + l;
        for (int i = xmin; i <= xmax; i++)
        {
            for (int j = ymin; j <= ymax; j++)
            {
                if ((i >= 0 && i < w && j >= 0 && j < h))
                {
                    d[i, j] = v;
                }
            }
        }
    }

    private void Log(string msg)
    {
        Debug.Log(msg);
    }

}
