/// <summary>
/// Values start at 1, so default 0 names no member.
/// </summary>
public enum OutputGoToType
{
        Shop                         = 1,
        Discovery               = 2,
        Sweep                   = 3,
        Salary                      = 4,
        Customs                 = 5,
        Others                      = 6,
        Bigsail                      = 7,
        RelicFuBen         = 8,//古墓副本
        // Values the callers use that the type lacked
        BARBARIAN = 9,
        CRUCIATA = 10,
        CRUCIATA_FORT = 11,
}
