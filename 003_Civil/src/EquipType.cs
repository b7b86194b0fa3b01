/// <summary>
/// Equipment slots numbered 0 to 6 by position, with weapon as the default and exp last.
/// </summary>
public enum EquipType
{
        weapon,
        fujia, 
        mount, 
        helm,
		necklace,
		shuaiying,
        exp
}
