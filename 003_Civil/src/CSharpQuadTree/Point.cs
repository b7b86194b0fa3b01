/*
 * Holds a mutable 2D position as two public double coordinates.
 */
namespace CSharpQuadTree
{
    public class Point
    {
        public double X;
        public double Y;

        public Point(double x, double y)
        {
            X = x;
            Y = y;
        }
    }
}
