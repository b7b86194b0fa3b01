/*
 * String helpers built on Regex and string.Format: one call replaces every match, another fills
 * matches one by one from an array, and a third does positional {0} formatting.
 */
using System;
using System.Text.RegularExpressions;
using UnityEngine;
/// <summary>
/// 游戏字符串工具类
/// </summary>
[CustomLuaClass]
public class GameStringUtils
{
    /// <summary>
    /// 用replacement替换source中所有匹配replaceStr的字符串，
    /// 如果replaceStr的匹配不成功，直接返回source本身
    /// </summary>
    /// <param name="source">待替换字符串</param>
    /// <param name="replaceStr">替换字符串 regular expression</param>
    /// <param name="replacement">替换后字符串</param>
    /// <returns>替换后的字符串</returns>
    public static string Replace( string source, string replaceStr, string replacement )
    {
        Regex regex = new Regex( replaceStr );
        return regex.Replace( source, replacement );

    }

    /// <summary>
    /// Each pass rescans from the start and replaces only the first match, so "a?b?" with pattern
    /// \? and {"1","2"} gives "a1b2"; a replacement that itself matches would be hit by the next
    /// pass.
    /// </summary>
    public static string Replace( string source, string replaceStr, string[] replacements )
    {
        if (replacements == null || replacements.Length <= 0)
        {
            Debug.LogError("replacement is somewrong!!!");
            return source;
        }

        Regex regex = new Regex( replaceStr );
        int replacementLength = replacements.Length;
        int index = 0;
        string temp = source;

        for ( ; index < replacementLength; index++ )
            temp = regex.Replace( temp, replacements[index], 1 );

        return temp;
    }
    public static string CSharpReplace(string source, params object[] strings)
    {
        return string.Format(source, strings);
    }
}
