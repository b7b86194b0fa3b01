// The CSharpQuadTree library's QuadTree<T>, which the tree's copy of that library lacks (its Rect,
// Size, Point, Direction and IQuadObject are here): the objects of the battle field, queried by
// area. Written plain: the objects are kept in one list (no subdivision into leaves), and a query
// tests each one's Bounds against the area.
using System.Collections.Generic;

namespace CSharpQuadTree
{
    public class QuadTree<T> where T : class, IQuadObject
    {
        private readonly List<T> objects = new List<T>();

        public void Insert(T quadObject)
        {
            if (!objects.Contains(quadObject))
                objects.Add(quadObject);
        }

        public void Remove(T quadObject)
        {
            objects.Remove(quadObject);
        }

        /// <summary>
        /// The objects whose bounds meet the area (edges count).
        /// </summary>
        public List<T> Query(Rect area)
        {
            List<T> found = new List<T>();
            for (int i = 0; i < objects.Count; i++)
            {
                if (objects[i].Bounds.IntersectsWith(area))
                    found.Add(objects[i]);
            }
            return found;
        }
    }
}
