// Stand-in for Dest.Math's Circle2 (the Dest.Math geometry library, see README): a circle in the
// plane. Its caller (DragAndDropManager) keeps one in a field and sets Center and Radius in place.
using UnityEngine;

namespace Dest.Math
{
    public struct Circle2
    {
        public Vector2 Center;
        public float Radius;

        public Circle2(Vector2 center, float radius)
        {
            Center = center;
            Radius = radius;
        }

        // True when the point lies inside the circle or on its edge.
        public bool Contains(Vector2 point)
        {
            float dx = point.x - Center.x;
            float dy = point.y - Center.y;
            return dx * dx + dy * dy <= Radius * Radius;
        }
    }
}
