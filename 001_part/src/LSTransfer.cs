/// <summary>
/// 语言转换器
/// </summary>
public class LSTransfer
{
    public delegate string LSGet(string name);

    public static LSGet lsGet;

    /// <summary>
    /// The record properties call this; Invoke throws NullReferenceException while lsGet is null.
    /// </summary>
    public static string Get(string name)
    {
        return lsGet.Invoke(name);
    }
}
