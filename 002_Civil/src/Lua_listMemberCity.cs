/*
 * Exposes listMemberCity to Lua through SLua with a no-argument constructor and a get/set pair for
 * its single Int32 field, cityId. Elements of listMember.memberCityList use this binding.
 */
using UnityEngine;
using System;
using SLua;
using LuaInterface;
using Net.Package;
using Random = System.Random;

public class Lua_listMemberCity:LuaObject{
    public Lua_listMemberCity()
    {
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            var data = new listMemberCity();
            pushValue(l, data);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_cityId(IntPtr l)
    {
        try
        {
            var self = (listMemberCity)checkSelf(l);
            pushValue(l, self.cityId);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_cityId(IntPtr l)
    {
        try
        {
            var self = (listMemberCity)checkSelf(l);
            System.Int32 v;
            // Index 2 is the new value. If conversion to Int32 fails, cityId keeps its old value
            // and Lua gets an error.
            checkType(l,2,out v);
            self.cityId = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    static public void reg(IntPtr l)
    {
        getTypeTable(l, "listMemberCity");
        addMember(l, "cityId", get_cityId, set_cityId, true);
        // The Lua name listMemberCity and the parent Net.Package.ProtocolBase match the pattern of
        // the other bindings here.
        createTypeMetatable(l, constructor, typeof(listMemberCity),typeof(Net.Package.ProtocolBase));
    }
}
