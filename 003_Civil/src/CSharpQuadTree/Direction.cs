namespace CSharpQuadTree
{
    /// <summary>
    /// This enumerated type is used to represent directions from
    /// a given point.
    /// </summary>
    public enum Direction
    {
        /// <summary>
        /// Explicit values 0 to 3, usable as an index into four quadrants.
        /// </summary>
        NW = 0,         // North West
        NE = 1,         // North East
        SW = 2,         // South West
        SE = 3,         // South East
    }
}
