/*
 * Wraps string substitution: a plain replace-all, a sequential one-by-one replace, and a
 * pass-through to the {%d} formatter in GameTextResolve.
 */
using System;

/// <summary>
/// 字符串工具集
/// </summary>
public class GameStringUtils
{
    /**
	 * 
	 * replace(string,'?string') '?'为替换符，匹配的字符串被替换为对应的string
	 * 
	 * @return:string
	 * */
    public static string Replace(string resource, string match, string _string)
    {
        return resource.Replace(match, _string);

    }

    /**
     *  将数组的数据按顺序一次替换
     *  @return:string
     * */
    public static string Replace(string resource, string match, string[] _stringArray)
    {
        int start = 0;
        foreach (string _string in _stringArray)
        {
            int index = resource.IndexOf(match, start, StringComparison.Ordinal);
            if (index < 0)
            {
                break;
            }
            string value = _string ?? string.Empty;
            resource = resource.Substring(0, index) + value + resource.Substring(index + match.Length);
            // Searching resumes after the inserted text, so a value that itself contains match is
            // not replaced again. Example: "a?b?c" with "?" and ["1","2","3"] gives "a1b2c", and
            // the third value finds no match, so the loop stops.
            start = index + value.Length;
        }
        return resource;
    }

    public static string CSharpReplace(string strFormat, params object[] args)
    {
        return GameTextResolve.CSharpAddParams(strFormat, args);
    }
}
