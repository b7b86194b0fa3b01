// Stand-in for Dest.Math's AAB2 (the Dest.Math geometry library, see README): an axis-aligned box
// in the plane, from its Min to its Max corner.
using UnityEngine;

namespace Dest.Math
{
    public struct AAB2
    {
        public Vector2 Min;
        public Vector2 Max;

        public AAB2(Vector2 min, Vector2 max)
        {
            Min = min;
            Max = max;
        }

        // True when the point lies inside the box or on its edge.
        public bool Contains(Vector2 point)
        {
            return point.x >= Min.x && point.x <= Max.x && point.y >= Min.y && point.y <= Max.y;
        }
    }
}
