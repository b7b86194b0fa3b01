/*
 * Unity component storing one untyped UserInfo object; marked CustomLuaClass.
 */
using UnityEngine;

[CustomLuaClass]
public class UserInfoComponent : MonoBehaviour
{
    object mUserInfo;

    public object UserInfo
    {
        get
        {
            return mUserInfo;
        }
        set
        {
            mUserInfo = value;
        }
    }
}
