/*
 * Holds a mutable width and height pair used to build Rect.
 */
namespace CSharpQuadTree
{
    public class Size
    {
        public double Width;
        public double Height;

        public Size(double w, double h)
        {
            Width  = w;
            Height = h;
        }
    }
}
