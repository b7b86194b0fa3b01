/*
 * Lets Lua scripts create listMember objects and read or write their fourteen fields through SLua.
 * reg builds a Lua type table that maps each field name to a static getter and setter, attaches a
 * constructor, and links the type to Net.Package.ProtocolBase. Each accessor gets the C# object
 * from the Lua self argument with checkSelf, then reads or writes one field. It returns the number
 * of values it left on the Lua stack. Any exception, such as a wrong self type or an argument that
 * can't be converted, becomes a Lua error and does not leave the callback.
 */
using UnityEngine;
using System;
using SLua;
using LuaInterface;
using Net.Package;
using Random = System.Random;

/// <summary>
/// Only the static members are used. The LuaObject base supplies the checkSelf, checkType,
/// pushValue and registration helpers called below without qualification.
/// </summary>
public class Lua_listMember:LuaObject{
    /// <summary>
    /// Does nothing and sets up no state, because every binding reads its object from the Lua stack
    /// instead of from this instance.
    /// </summary>
    public Lua_listMember()
    {
    }

    /// <summary>
    /// The attribute marks the method as a native callback, so it can be handed to the Lua runtime
    /// as a LuaCSFunction on ahead-of-time compiled platforms. Every binding below carries the same
    /// attribute.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            // The parameterless constructor is used and nothing is read from the Lua stack. Any
            // arguments given to listMember() in Lua are ignored, and every field starts at its
            // default value.
            var data = new listMember();
            pushValue(l, data);
            // Returning 1 tells Lua that one value, the new object, was left on the stack as the
            // call's result.
            return 1;
        }
        catch (Exception e)
        {
            // Raises the full exception text, stack trace included, as a Lua error. The return 0
            // after it declares no results.
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_playerId(IntPtr l)
    {
        try
        {
            // checkSelf takes the object bound to the first Lua argument. If that object is not a
            // listMember, the cast throws and the catch turns it into a Lua error. Every getter
            // and setter in this class starts the same way.
            var self = (listMember)checkSelf(l);
            // Pushes the Int64 field as the single result. The getters that follow differ only in
            // which field they push.
            pushValue(l, self.playerId);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_playerId(IntPtr l)
    {
        try
        {
            var self = (listMember)checkSelf(l);
            System.Int64 v;
            // Index 2 holds the value being assigned, because index 1 is self. If checkType throws
            // while converting to Int64, the assignment below never runs and the field keeps its
            // old value.
            checkType(l,2,out v);
            self.playerId = v;
            // A setter returns 0 because an assignment gives Lua no result values.
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_iconId(IntPtr l)
    {
        try
        {
            var self = (listMember)checkSelf(l);
            pushValue(l, self.iconId);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_iconId(IntPtr l)
    {
        try
        {
            var self = (listMember)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.iconId = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_level(IntPtr l)
    {
        try
        {
            var self = (listMember)checkSelf(l);
            pushValue(l, self.level);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_level(IntPtr l)
    {
        try
        {
            var self = (listMember)checkSelf(l);
            System.Int16 v;
            // The field is Int16, so the Lua number is converted to that narrower width rather
            // than to Int32 like most fields here.
            checkType(l,2,out v);
            self.level = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_name(IntPtr l)
    {
        try
        {
            var self = (listMember)checkSelf(l);
            pushValue(l, self.name);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_name(IntPtr l)
    {
        try
        {
            var self = (listMember)checkSelf(l);
            System.String v;
            // The string goes into the field as read, with no length or content check in this
            // binding.
            checkType(l,2,out v);
            self.name = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_sword(IntPtr l)
    {
        try
        {
            var self = (listMember)checkSelf(l);
            pushValue(l, self.sword);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_sword(IntPtr l)
    {
        try
        {
            var self = (listMember)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.sword = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_totalCont(IntPtr l)
    {
        try
        {
            var self = (listMember)checkSelf(l);
            pushValue(l, self.totalCont);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_totalCont(IntPtr l)
    {
        try
        {
            var self = (listMember)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.totalCont = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_job(IntPtr l)
    {
        try
        {
            var self = (listMember)checkSelf(l);
            pushValue(l, self.job);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_job(IntPtr l)
    {
        try
        {
            var self = (listMember)checkSelf(l);
            System.Byte v;
            // job is a Byte, one of the two byte-wide fields along with isOnline.
            checkType(l,2,out v);
            self.job = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_isOnline(IntPtr l)
    {
        try
        {
            var self = (listMember)checkSelf(l);
            pushValue(l, self.isOnline);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_isOnline(IntPtr l)
    {
        try
        {
            var self = (listMember)checkSelf(l);
            System.Byte v;
            checkType(l,2,out v);
            // isOnline is a Byte and not a bool, so Lua passes a number here and gets a number
            // back from get_isOnline, not a boolean.
            self.isOnline = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_outTime(IntPtr l)
    {
        try
        {
            var self = (listMember)checkSelf(l);
            pushValue(l, self.outTime);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_outTime(IntPtr l)
    {
        try
        {
            var self = (listMember)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.outTime = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_joinTime(IntPtr l)
    {
        try
        {
            var self = (listMember)checkSelf(l);
            pushValue(l, self.joinTime);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_joinTime(IntPtr l)
    {
        try
        {
            var self = (listMember)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.joinTime = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_vipLevel(IntPtr l)
    {
        try
        {
            var self = (listMember)checkSelf(l);
            pushValue(l, self.vipLevel);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_vipLevel(IntPtr l)
    {
        try
        {
            var self = (listMember)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.vipLevel = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_leftCount(IntPtr l)
    {
        try
        {
            var self = (listMember)checkSelf(l);
            pushValue(l, self.leftCount);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_leftCount(IntPtr l)
    {
        try
        {
            var self = (listMember)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.leftCount = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_score(IntPtr l)
    {
        try
        {
            var self = (listMember)checkSelf(l);
            pushValue(l, self.score);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_score(IntPtr l)
    {
        try
        {
            var self = (listMember)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.score = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_memberCityList(IntPtr l)
    {
        try
        {
            var self = (listMember)checkSelf(l);
            // Pushes the array object itself. How Lua reaches each element's cityId depends on the
            // listMemberCity binding in Lua_listMemberCity.
            pushValue(l, self.memberCityList);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_memberCityList(IntPtr l)
    {
        try
        {
            var self = (listMember)checkSelf(l);
            listMemberCity[] v;
            // Converts the Lua value to a listMemberCity array and swaps out the whole field. No
            // binding here sets a single element.
            checkType(l,2,out v);
            self.memberCityList = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// Registers the type with a Lua state. The steps run in order: getTypeTable opens the table
    /// named listMember, the addMember calls fill it, and createTypeMetatable completes it.
    /// </summary>
    static public void reg(IntPtr l)
    {
        getTypeTable(l, "listMember");
        // Each string is the key Lua uses. The final true registers the getter and setter pair as
        // an instance member, so scripts write obj.playerId on an object.
        addMember(l, "playerId", get_playerId, set_playerId, true);
        addMember(l, "iconId", get_iconId, set_iconId, true);
        addMember(l, "level", get_level, set_level, true);
        addMember(l, "name", get_name, set_name, true);
        addMember(l, "sword", get_sword, set_sword, true);
        addMember(l, "totalCont", get_totalCont, set_totalCont, true);
        addMember(l, "job", get_job, set_job, true);
        addMember(l, "isOnline", get_isOnline, set_isOnline, true);
        addMember(l, "outTime", get_outTime, set_outTime, true);
        addMember(l, "joinTime", get_joinTime, set_joinTime, true);
        addMember(l, "vipLevel", get_vipLevel, set_vipLevel, true);
        addMember(l, "leftCount", get_leftCount, set_leftCount, true);
        addMember(l, "score", get_score, set_score, true);
        addMember(l, "memberCityList", get_memberCityList, set_memberCityList, true);
        // constructor handles calls to the type from Lua. Naming Net.Package.ProtocolBase as the
        // parent links this metatable to that base type's binding, so members bound there are
        // reachable from listMember objects as well.
        createTypeMetatable(l, constructor, typeof(listMember),typeof(Net.Package.ProtocolBase));
    }
}
