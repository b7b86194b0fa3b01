/*
 * Forwards SDK calls to a static Java method whose name is methodName, creating an
 * AndroidJavaClass for each call. START and FOCUS are accepted but do nothing, any other unlisted
 * name is ignored, and exceptions from the Java side reach the caller.
 */
using System;
using UnityEngine;
/// <summary>
/// SDKAndroidBridge SDK Java端桥接
/// </summary>
public class SDKAndroidBridge
{

    private const String ANDROID_JAVA_CLASS = "com.syravio.sdk.bridge.NativeBridge";

    public static void CallMethod(String methodName, params System.Object[] args)
    {
        switch (methodName)
        {
            case SDKCallMethodName.START:
            case SDKCallMethodName.FOCUS:
                break;
            case SDKCallMethodName.USER_INTERFACE:
            case SDKCallMethodName.CDN:
            case SDKCallMethodName.LOGIN:
            case SDKCallMethodName.LOGOUT:
            case SDKCallMethodName.PAY:
            case SDKCallMethodName.REPORT:
            case SDKCallMethodName.EXIT:
            case SDKCallMethodName.LOGDATA:
            case SDKCallMethodName.KEY_DOWN:
            case SDKCallMethodName.LOCAL_NOTIFICATION:
                AndroidJavaClass jc = new AndroidJavaClass(ANDROID_JAVA_CLASS);
                jc.CallStatic(methodName, args);
                break;
        }
    }
}
