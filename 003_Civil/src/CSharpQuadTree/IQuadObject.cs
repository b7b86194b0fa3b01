/*
 * Contract for quadtree items: a bounding Rect, plus an event raised when those bounds change.
 */
using System;

namespace CSharpQuadTree
{
    public interface IQuadObject
    {
        Rect Bounds { get; }
        event EventHandler BoundsChanged;
    }
}
