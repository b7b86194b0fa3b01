/*
 * Error joins its arguments with no separator and logs them as a Unity error, so Error("id=", 5)
 * logs "id=5"; Info discards its arguments.
 */
using System;
using System.Text;
using UnityEngine;


public class NetLog
{
    public static Action<string> logExtra;
	public static void Error(params object[] objs)
	{
		string msg = GetString(objs);
        Debug.LogError(msg);
	}

    public static void Info(params object[] objs) {
    }

    private static string GetString(params object[] objs)
    {
        StringBuilder sb = new StringBuilder();
        for (int i = 0; i < objs.Length; i++)
        {
            sb.Append(objs[i]);
        }
        return sb.ToString();
    }
}
