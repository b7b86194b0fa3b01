/// <summary>
/// Picks which camp applies: the own side, the enemy, or all of them.
/// </summary>
public enum CampTarget
{
    Own,
    Enemy,
    All
}
