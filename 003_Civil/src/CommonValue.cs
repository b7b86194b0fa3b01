/*
 * Reads constant values from the common table by id, either as raw strings or parsed as ints.
 */
using System.Collections.Generic;

/// <summary>
/// 公共常量数据
/// </summary>
[CustomLuaClass]
public class CommonValue:IDispose
{
    private Dictionary<int, string> dic = new Dictionary<int, string>();

    public CommonValue()
    {
    }

    public override void Initialize()
    {
    }

    /// <summary>
    /// Returns an empty string when no common row has this id.
    /// </summary>
    public string GetValue(int id)
    {
        object data = DATA.GetItemInFileById("common", id);
        return data == null ? string.Empty : ((CommonData)data).val;
    }

    /// <summary>
    /// Any parse failure gives 0, including the empty string returned for a missing row.
    /// </summary>
    public int GetInt(int id)
    {
        try
        {
            string temp = GetValue(id);
            return int.Parse(temp);
        }
        catch
        {
            return 0;
        }
    }

    public override void Dispose(bool gc = false)
    {
    }
}
