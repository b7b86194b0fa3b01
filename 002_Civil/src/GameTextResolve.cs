/*
 * Fills placeholders in text templates. Named {key} tokens are looked up in a key/value list,
 * which TextParseKeyLua builds from a Lua table of one-entry tables. Positional {%d} or {n} tokens
 * take their values from an argument array. Both paths store their inputs in static fields just
 * before Regex.Replace so the match evaluators can read them, and each call overwrites those
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using SLua;



public class mapTextParams
{
    public string sKey;
    public string sValue;
}

public class GameTextResolve : IDispose
{
    public void Initialize()
    {
    }

    #region 接口封装
    public static string TextParseKeyLua(string strFormat, LuaTable kvTable)
    {
        // Grows with each table entry, so non-sequence keys and skipped non-table entries leave no
        // gaps.
        List<mapTextParams> maps = new List<mapTextParams>(kvTable.length());

        foreach (var obj in kvTable.values)
        {
            if (!(obj is LuaTable))
            {
                Logger.Log("{0} has more than one level table!", kvTable.name);
                continue;
            }
            LuaTable maptable = obj as LuaTable;
            object[] keys = maptable.keys;
            // Only the first key of each inner table is read. For example, {{name="Hero"},{lv=3}}
            // yields name→Hero and lv→3, and both sides go through ToString.
            maps.Add(new mapTextParams() { sKey = keys[0].ToString(), sValue = maptable[keys[0]].ToString() });
        }
        return TextParseKey(strFormat, maps.ToArray());
    }

    public static string TextParseKey(string strFormat, mapTextParams[] params1)
    {
        return DoTextParseKey(strFormat, params1);
    }
    #endregion

    #region 文字解析
    static mapTextParams[] m_Params;

    // 处理文本中的key { }
    static string DoTextParseKey(string strFormat, mapTextParams[] params1)
    {
        string result = strFormat;
        try
        {
            m_Params = params1;
            // Keys may contain word characters only: {name} is resolved and {a-b} is left as text.
            // Any exception is logged and the unchanged template is returned.
            result = Regex.Replace(strFormat, @"\{(?<key>[\w]+)\}", new MatchEvaluator(TextParseKey));
        }
        catch (Exception ex)
        {
            Logger.LogWarning(" error time ParseTextKey1 >>" + ex.ToString());

        }
        return result;
    }
    #endregion


    #region 添加尾部字符
    #region

    // 处理自定义参数
    static string TextParseKey(Match match)
    {
        string ret = match.Value;
        string key = match.Groups["key"].Value;

        // The first entry with an equal key wins. With no match, or with a null list, the token
        // stays in the output with its braces.
        for (int i = 0; null != m_Params && i < m_Params.Length; ++i)
        {
            if (key.Equals(m_Params[i].sKey))
            {
                ret = m_Params[i].sValue;
                break;
            }
        }

        return ret;
    }
    #endregion

    #region 文字解析 AddParams带参数， "token {%d}, remainCount {%d}, total {%d}"

    static int m_iCount;
    static Object[] m_rgParam;

    //C#的替换，解析形如这种：
    //string formatText = "ACTIVITY_COUNT_LEFT_NOTICE_FORMAT": "本活动还剩余{%d}/{%d}个"
    //string txt = GameStringUtils.CSharpReplace(formatText,888, 666);
    //txt会变成：本活动还剩余888/666个
    // 添加字符串的功能    
    internal static string CSharpAddParams(string _sFormat, Object[] rgParam)
    {
        if (string.IsNullOrEmpty(_sFormat))
        {
            Logger.Log("获取字符串出错..");
            return "";
        }

        string _sTmp = _sFormat;

        // This is reset on each call, so the first {%d} always takes args[0].
        m_iCount = 0;
        m_rgParam = rgParam;
        _sTmp = Regex.Replace(_sTmp, @"\{(?<key>%d|\d+)\}", new MatchEvaluator(AddParams));

        return _sTmp;
    }

    // 添加字符串的功能
    static string AddParams(Match match)
    {
        string _sRet = match.Value;
        string _sIndex = match.Groups["key"].Value;

        int _iPos = -1;

        if (_sIndex == "%d")
        {
            _iPos = m_iCount++;
        }
        else if (!int.TryParse(_sIndex, out _iPos))
        {
            // Explicit indices are independent of the {%d} counter: "{1}-{0}" with (a, b) gives
            // "b-a". Digits too large for an int fail TryParse and leave the token unchanged, and
            // so do indices past the end of the array.
            return _sRet;
        }

        if (null != m_rgParam && _iPos >= 0 && _iPos < m_rgParam.Length)
        {
            _sRet = Convert.ToString(m_rgParam[_iPos]);
        }

        return _sRet;
    }


    #endregion

    #endregion
}
