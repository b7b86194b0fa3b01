// 聊天室敏感词过滤
// 第一次调用过滤时，会根据表数据 filter_name_string 初始化敏感词列表
// 调用示例：
//         string str_filted;
//         if (ChatFiltler.filter("fuck dog!fuck mouse", out str_filted))
//              Debug.Log(str_filted);

using UnityEngine;
using System.Collections.Generic;
using System.Linq;

public abstract class ChatFiltler
{
    protected ChatFiltler() { }

    /// <summary>
    /// Set on the first filter call, before the table is read, so the table loads only once; words
    /// added earlier through AddNewWord are kept and duplicates are skipped.
    /// </summary>
    static bool isFirst = false;
    static List<string> filterWorldList = new List<string>();


    /**
     * 过滤字符串，返回是否含有敏感词，过滤后的字符串通过 result_str 返回。
     * 
     * @filter_deep: 过滤深度。敏感词相邻的两个字符之间，最多允许间隔 filter_deep 个字符
     * @check_only: 只检查是否含有敏感词，发现敏感词时直接返回 true
     * @bTrim: 是否先去掉首尾空格
     * @replace_str: 用这个字符串逐个取代敏感词中的字符
     */
    public static bool filter(string content, out string result_str, int filter_deep = 1, bool check_only = false, bool bTrim = false, string replace_str = "*")
    {
        if (!isFirst)
        {
            isFirst = true;

            var tmpDic = DATA.GetItemsByFilename("filter_name_string") as Dictionary<int, object>;
            foreach (var item in tmpDic.Values.ToArray())
            {
                AddNewWord((item as Filter_name_stringData).info);
            }
        }

        string str = content;
        if (bTrim)
            str = str.Trim();

        // Assigned before the loop because the check_only path returns early; in that case
        // result_str is the input, trimmed if asked, with nothing masked.
        result_str = str;

        var isSensitive = false;
        for (int iFilter = 0; iFilter < filterWorldList.Count; iFilter++)
        {
            var test = filterWorldList[iFilter];
            // Occurrences of replace_str are removed from the word so already masked text cannot
            // match it; a word made only of replace_str is skipped.
            string test2 = test.Replace(replace_str, string.Empty);
            if (test2.Length == 0)
                continue;

            // Repeats on the same word until no match is left, since each pass masks one
            // occurrence. A try that starts on a letter too far from the next one starts again
            // after that letter.
            int start = -1;
            while (true)
            {
                var ret = true;
                int first = -1;
                int last = start;

                for (int j = 0; j < test2.Length; j++)
                {
                    var t = test2.Substring(j, 1);
                    if (t == replace_str)
                        continue;


                    if (last + 1 >= str.Length)
                    {
                        ret = false;
                        break;
                    }

                    // Matching is ordinal and case-insensitive and searches only after the
                    // previous matched letter, so the word's letters must appear in order.
                    var tmp = str.IndexOf(t, last + 1, System.StringComparison.OrdinalIgnoreCase);
                    if (tmp == -1)
                    {
                        ret = false;
                        break;
                    }

                    // With filter_deep 1, neighbouring letters may be at most one character apart:
                    // for "ab", "a-b" (gap 2) matches, but "a--b" (gap 3) fails and the try
                    // restarts just after that 'a'.
                    if (j > 0 && tmp - last > filter_deep + 1)
                    {
                        ret = false;
                        start = first;
                        break;
                    }

                    last = tmp;
                    if (first == -1)
                        first = tmp;
                }

                if (ret == false && start == first && first != -1)
                    continue;

                // jump to next word
                if (ret == false)
                    break;

                if (check_only)
                    return true;

                isSensitive = true;

                // The mask covers every position from first to last, including any characters
                // between the letters, so "a-b" becomes "***".
                var finalStr = str.Substring(0, first);
                for (int i = first; i <= last; i++)
                    finalStr += replace_str;

                var finalStr2 = str.Substring(last + 1);
                str = finalStr + finalStr2;
            }
        }

        result_str = str;

        return isSensitive;
    }

    /// <summary>
    /// Uses the default depth of 1 and returns at the first match without masking.
    /// </summary>
    public static bool HasSensitiveWord(string word)
    {
        string result_str;
        return filter(word, out result_str, check_only: true);
    }

    public static void AddNewWord(string word)
    {
        if (filterWorldList.Contains(word) == false)
            filterWorldList.Add(word);
    }
}
