/*
 * Carrier kinds Scene, Troop and Force, numbered 0 to 2 implicitly.
 */
namespace Civil.Const
{
    public enum CarricerType
    {
        Scene,
        Troop,
        Force
    }
}
