/// <summary>
/// Fort kinds numbered explicitly 1 to 3; no member is 0, so a default FortType matches none of
/// them.
/// </summary>
public enum FortType
{
        common = 1,
	hero = 2,
	diyu = 3,
}
