/*
 * Chooses where config files are read from: DynamicPath is the persistent data path on Android and
 * the streaming assets path on every other platform, while ConstPath is the fixed relative name
 * "Config".
 */
using System;
using UnityEngine;
/// <summary>
///配置文件路径
/// </summary>
public class ConfigPath
{

    /// <summary>
    /// 动态配置路径
    /// </summary>
    public static String DynamicPath
    {

        get { 
        
            if (Application.platform.Equals(RuntimePlatform.Android) )
            {
                    return ResPath.PersistentDataPath;
            }
            else if (Application.platform.Equals(RuntimePlatform.WindowsPlayer)){                
                return Application.streamingAssetsPath;
            }
            return Application.streamingAssetsPath;
        }
    }

    public static String ConstPath
    {
        get
        {
            return "Config";
        }
    }


}
