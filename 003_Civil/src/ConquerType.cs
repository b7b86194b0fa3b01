/// <summary>
/// Values start at 1, so default(ConquerType), which is 0, names no member.
/// </summary>
public enum ConquerType
{
        ctImperialCity = 1,//皇城,
        ctBigCity = 2,//大型城镇
        ctMiddleCity = 3,//中型城镇
        ctSmallCity = 4,//小型城镇
}
