/// <summary>
/// boss类型
/// </summary>
public enum BossType
{
    /// <summary>
    /// commom is used as it stands.
    /// </summary>
    boss,
    commom
}
