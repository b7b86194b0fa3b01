// Stand-in for Dest.Math's Triangle2 (the Dest.Math geometry library, see README): a triangle in
// the plane given by its three corners, in either winding.
using UnityEngine;

namespace Dest.Math
{
    public struct Triangle2
    {
        public Vector2 V0;
        public Vector2 V1;
        public Vector2 V2;

        public Triangle2(Vector2 v0, Vector2 v1, Vector2 v2)
        {
            V0 = v0;
            V1 = v1;
            V2 = v2;
        }

        // True when the point lies inside the triangle or on an edge: it is on the same side of
        // all three edges (the sign of each edge's cross product agrees, zero counting as either).
        public bool Contains(Vector2 point)
        {
            float d0 = Cross(V0, V1, point);
            float d1 = Cross(V1, V2, point);
            float d2 = Cross(V2, V0, point);
            bool hasNegative = d0 < 0 || d1 < 0 || d2 < 0;
            bool hasPositive = d0 > 0 || d1 > 0 || d2 > 0;
            return !(hasNegative && hasPositive);
        }

        static float Cross(Vector2 a, Vector2 b, Vector2 p)
        {
            return (b.x - a.x) * (p.y - a.y) - (b.y - a.y) * (p.x - a.x);
        }
    }
}
