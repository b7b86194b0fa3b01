/// <summary>
/// BUFF数据结构
/// </summary>
public class BuffData
{
    /// <summary>
    /// One buff on one target, keyed by target and buff id, with its name and cooldown.
    /// </summary>
    public int targetId;
    public int buffId;
    public string buffName;
    public float cd;
}
