/*
 * Struct holding a PvP enemy's display name and icon string.
 */
namespace Civil.Const
{
    public struct PvpEnemyInfo
    {
        public string Name;
        public string Icon;
    }
}
