/*
 * Lets Lua build listMission objects and get or set three fields: missionId, missionState and
 * missionProgressList. reg registers each field name with a static getter and setter and creates
 * the metatable, with Net.Package.ProtocolBase as the parent type. Each accessor takes the object
 * from the Lua self argument. Setters read the new value from argument 2, and exceptions are
 * raised as Lua errors.
 */
using UnityEngine;
using System;
using SLua;
using LuaInterface;
using Net.Package;
using Random = System.Random;

public class Lua_listMission:LuaObject{
    public Lua_listMission()
    {
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            // Created with the parameterless constructor, so missionProgressList starts at its
            // default until a setter or other code assigns it.
            var data = new listMission();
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
    static public int get_missionId(IntPtr l)
    {
        try
        {
            var self = (listMission)checkSelf(l);
            pushValue(l, self.missionId);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_missionId(IntPtr l)
    {
        try
        {
            var self = (listMission)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.missionId = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_missionState(IntPtr l)
    {
        try
        {
            var self = (listMission)checkSelf(l);
            // Pushes the state as a number, because the field is a Byte.
            pushValue(l, self.missionState);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_missionState(IntPtr l)
    {
        try
        {
            var self = (listMission)checkSelf(l);
            System.Byte v;
            // Lua numbers are converted to Byte here, unlike missionId, which is an Int32.
            checkType(l,2,out v);
            self.missionState = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_missionProgressList(IntPtr l)
    {
        try
        {
            var self = (listMission)checkSelf(l);
            // Pushes the listMissionProgress array as one value. Its elements expose curProgress
            // and maxProgress through Lua_listMissionProgress.
            pushValue(l, self.missionProgressList);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_missionProgressList(IntPtr l)
    {
        try
        {
            var self = (listMission)checkSelf(l);
            listMissionProgress[] v;
            // The whole array is replaced by the converted Lua value. Changing a single entry goes
            // through that element's own setters instead.
            checkType(l,2,out v);
            self.missionProgressList = v;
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
        getTypeTable(l, "listMission");
        addMember(l, "missionId", get_missionId, set_missionId, true);
        addMember(l, "missionState", get_missionState, set_missionState, true);
        addMember(l, "missionProgressList", get_missionProgressList, set_missionProgressList, true);
        // The three addMember calls above must run between getTypeTable and this call so the
        // members land in the table that this call completes.
        createTypeMetatable(l, constructor, typeof(listMission),typeof(Net.Package.ProtocolBase));
    }
}
