/*
 * Binds listMissionProgress for Lua through SLua. It offers a no-argument constructor and instance
 * getters and setters for the two Int32 fields, curProgress and maxProgress. Objects of this type
 * appear as elements of listMission.missionProgressList.
 */
using UnityEngine;
using System;
using SLua;
using LuaInterface;
using Net.Package;
using Random = System.Random;

public class Lua_listMissionProgress:LuaObject{
    public Lua_listMissionProgress()
    {
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            var data = new listMissionProgress();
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
    static public int get_curProgress(IntPtr l)
    {
        try
        {
            var self = (listMissionProgress)checkSelf(l);
            pushValue(l, self.curProgress);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_curProgress(IntPtr l)
    {
        try
        {
            var self = (listMissionProgress)checkSelf(l);
            System.Int32 v;
            // The value is converted from argument 2, and an error leaves curProgress unchanged.
            checkType(l,2,out v);
            self.curProgress = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_maxProgress(IntPtr l)
    {
        try
        {
            var self = (listMissionProgress)checkSelf(l);
            pushValue(l, self.maxProgress);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_maxProgress(IntPtr l)
    {
        try
        {
            var self = (listMissionProgress)checkSelf(l);
            System.Int32 v;
            // Nothing here compares maxProgress with curProgress. Each setter stores its value on
            // its own, so Lua can set either one in any order.
            checkType(l,2,out v);
            self.maxProgress = v;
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
        getTypeTable(l, "listMissionProgress");
        addMember(l, "curProgress", get_curProgress, set_curProgress, true);
        addMember(l, "maxProgress", get_maxProgress, set_maxProgress, true);
        // Finishes the type table started by getTypeTable, with Net.Package.ProtocolBase as the
        // parent, like every binding here.
        createTypeMetatable(l, constructor, typeof(listMissionProgress),typeof(Net.Package.ProtocolBase));
    }
}
