/// <summary>
/// An enemy shown in the chaos dungeon's enemy list: its attr row id, icon, quality, stars (Level)
/// and the texts its tooltip shows.
/// </summary>
public class CruciataEnemy
{
    public int Id;
    public int IconId;
    public int Quality;
    public int Level;
    public string Name = string.Empty;
    public string Info = string.Empty;
}
