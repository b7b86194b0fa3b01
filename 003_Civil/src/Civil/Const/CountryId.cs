/*
 * Country ids tagged CustomLuaClass; Neutral is 0 and the four countries take 1 to 4.
 */
namespace Civil.Const
{
    [CustomLuaClass]
    public enum CountryId
    {
        Neutral,
        China,
        Persia,
        Egypt,
        Greece,
    }
}
