namespace Evrerix.AI
{
    /// <summary>
    /// What a behaviour tree node reports after one pass.
    /// </summary>
    public enum TaskStatus
    {
        Success,
        Failure,
    }
}
