/// <summary>
/// 寻路格子: one cell of the battle map's path grid. x and y are the cell's column and row;
/// xCoord and yCoord its place on the ground, in the grid's (z, x) order.
/// </summary>
public class Node
{
    public int x;
    public int y;
    public float xCoord;
    public float yCoord;
    public bool walkable;

    public Node(int x, int y, float xCoord, float yCoord, bool walkable)
    {
        this.x = x;
        this.y = y;
        this.xCoord = xCoord;
        this.yCoord = yCoord;
        this.walkable = walkable;
    }
}
