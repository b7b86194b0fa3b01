/// <summary>
/// Who drives a role walking the big map: the player, the automatic walkers, or the store walkers.
/// </summary>
public enum RoleControlType
{
    MY_ROLE,
    AUTO_ROLE,
    FOOTSTORE_ROLE,
}
