/// <summary>
/// Contract for a process that has a start call and a completion call.
/// </summary>
public interface IProcessBase
{
    void StartProcess();
    void CompleteProcess();
}
