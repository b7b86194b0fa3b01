/// <summary>
/// The hot update's steps that ResourceProgress reports to the SDK log, each once per run.
/// </summary>
public enum ResourceLogDataState
{
    rpsCheckStart,
    rpsCheckCompleted,
    rpsDownloadStart,
    rpsDownloadCompleted,
}
