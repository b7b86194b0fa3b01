/*
 * Axis-aligned rectangle stored as top-left X, Y plus Width and Height, with Y growing downward
 * since Bottom is Y + Height.
 */
namespace CSharpQuadTree
{
    public class Rect
    {
        public double Width;
        public double Height;
        public double X;
        public double Y;

        public Rect(double x, double y, double w, double h)
        {
            X = x;
            Y = y;

            Width  = w;
            Height = h;
        }

        public Rect(Point p, Size size)
        {
            X = p.X;
            Y = p.Y;

            Width  = size.Width;
            Height = size.Height;
        }

        public double Bottom
        {
            get { return Y + Height; }
        }

        public double Top
        {
            get { return Y; }
        }

        public double Right
        {
            get { return X + Width; }
        }

        public double Left
        {
            get { return X; }
        }

        public bool Contains(Rect rect)
        {
            // Strict bounds: (1,1,2,2) is inside (0,0,10,10), but (0,0,2,2) is not, because a
            // shared edge fails the test.
            return (rect.Top > Top && rect.Bottom < Bottom && rect.Left > Left && rect.Right < Right);
        }

        public bool IntersectsWith(Rect rect)
        {
            // Touching edges count: (0,0,10,10) intersects (10,0,5,5) because Right 10 is not less
            // than Left 10.
            return (!(Bottom < rect.Top || Top > rect.Bottom || Right < rect.Left || Left > rect.Right));
        }
    }
}
