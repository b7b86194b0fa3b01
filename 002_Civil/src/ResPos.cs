/// <summary>
/// A place an item can be had from: Pos is the chaos dungeon fort's id that CustomMaterialItem
/// lists and sends with "req_goto".
/// </summary>
public class ResPos
{
    public int Pos;
}
