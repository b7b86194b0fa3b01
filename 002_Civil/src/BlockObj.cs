/*
 * Places a 3-by-3 obstacle in a quad tree and asks the tree what overlaps it. The constructor
 * sizes the bounds at the entity's position. SetQT shifts the bounds by half the size and inserts
 * the object, UpdateBounds applies the same shift to a new position, and Dispose removes the
 * object from the tree. HitTest and HitObjTest query the tree with these bounds and leave the
 * obstacle itself out of the results.
 */
using System.Collections.Generic;
using CSharpQuadTree;
using UnityEngine;
using Rect = CSharpQuadTree.Rect;


/// <summary>
/// 障碍物Obj
/// </summary>
public class BlockObj : IDispose, IQuadObject
{
    Rect bounds;
    double HalfSize;
    QuadTree<IQuadObject> QtTree;
    /// <summary>
    /// 方格子大小
    /// </summary>
    const float Tilesize = 0.5f;

    public BlockObj(EntityVO vo)
    {
        float size = 3;
        bounds = new Rect(vo.NoReviseX, vo.NoReviseY, size, size);
        HalfSize = size / 2;
    }

    public event System.EventHandler BoundsChanged;

    public override void Dispose(bool gc = false)
    {
        if (QtTree != null)
        {
            QtTree.Remove(this);
            QtTree = null;
        }
    }

    public Rect Bounds { get { return bounds; } }
    /// <summary>
    /// Adds HalfSize (1.5) to both coordinates, so a position of (10, 4) becomes (11.5, 5.5), the
    /// same offset UpdateBounds applies.
    /// </summary>
    public void SetQT(QuadTree<IQuadObject> qt)
    {
        QtTree = qt;
        bounds.X += HalfSize;
        bounds.Y += HalfSize;
        if (QtTree != null)
            QtTree.Insert(this);
    }

    public void UpdateBounds(double x, double y) { bounds.X = x + HalfSize; bounds.Y = y + HalfSize; }

    /// <summary>
    /// Needs SetQT to have stored a tree first, and keeps only overlapping live Puppets.
    /// </summary>
    public List<Puppet> HitTest()
    {
        var list = QtTree.Query(this.Bounds);
        List<Puppet> finddList = new List<Puppet>();
        for (int i = 0; i < list.Count; ++i)
        {
            var obj = list[i];
            if (obj != this && (obj as Puppet).IsLive)
                finddList.Add(obj as Puppet);
        }

        return finddList;
    }

    public List<object> HitObjTest()
    {
        var list = QtTree.Query(this.Bounds);
        List<object> finddList = new List<object>();
        for (int i = 0; i < list.Count; ++i)
        {
            var obj = list[i];
            if (obj != this)
                finddList.Add(obj);
        }

        return finddList;
    }

    public int GetMapGrid(float pos)
    {
        return Mathf.FloorToInt(pos / Tilesize);
    }
}
