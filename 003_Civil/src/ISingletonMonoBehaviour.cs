/// <summary>
/// Internal contract exposing a read-only flag for whether the object is a singleton.
/// </summary>
interface ISingletonMonoBehaviour
{
    bool isSingletonObject { get; }
}
