/*
 * Plant growth stages numbered 0 to 2: Zhongzi, Youmiao, Chengshu.
 */
namespace Civil.Data.House
{
    public enum HousePlantState
    {
        Zhongzi = 0,
        Youmiao = 1,
        Chengshu = 2
    }
}
