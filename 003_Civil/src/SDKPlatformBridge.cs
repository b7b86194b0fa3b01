/*
 * Wraps SDKAndroidBridge.CallMethod, logging and swallowing any exception; it returns true even
 * when the call failed.
 */
using System;
using UnityEngine;
public class SDKPlatformBridge
{


    public static bool SDKCallMethod(string methodName, params object[] args)
    {
        try
        {
            SDKAndroidBridge.CallMethod(methodName, args);
        }
        catch (Exception e)
        {
            Debug.Log("" + " exception " + e);
        }
        return true;
    }
}
