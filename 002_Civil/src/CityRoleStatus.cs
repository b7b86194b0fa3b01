/// <summary>
/// A map role's model state: running or standing.
/// </summary>
public enum CityRoleStatus
{
    crsStand,
    crsRun,
}
