/*
 * Gives Lua scripts a way to build C2062_GC_JOIN_GANG_WAR_SECEN objects and get or set each of
 * their fields, a list of listGangWarPoint included. reg registers one read-only CmdKey constant,
 * and for each field a getter and setter pair. Lua calls these callbacks with the object at stack
 * slot 1 and, for setters, the new value at slot 2. Getters push one value and return 1. Setters
 * push nothing and return 0. Any exception thrown inside a callback is raised back into Lua as an
 * error.
 */
using System;
using SLua;
using LuaInterface;
using Net.Package;



public class Lua_C2062_GC_JOIN_GANG_WAR_SECEN : LuaObject
{
    public Lua_C2062_GC_JOIN_GANG_WAR_SECEN() { }
    /// <summary>
    /// The attribute lets native Lua call this static method under ahead-of-time compilation. A new
    /// object is pushed as a single result, so Lua receives it as the constructor's return value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(System.IntPtr l)
    {
        try
        {
            C2062_GC_JOIN_GANG_WAR_SECEN o = new C2062_GC_JOIN_GANG_WAR_SECEN();
            LuaObject.pushValue(l, o);
            return 1;
        }
        catch (Exception e)
        {
            // Returning 0 after raising the error means no result is reported. The exception text,
            // stack trace included, becomes the error message that Lua sees.
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_CmdKey(System.IntPtr l)
    {
        try
        {
            // The value does not depend on any instance or argument. Every object of this type and
            // the type table itself report this same constant.
            LuaObject.pushValue(l, 20621006);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_status(System.IntPtr l)
    {
        try
        {
            // The cast to C2062_GC_JOIN_GANG_WAR_SECEN throws when slot 1 holds some other type,
            // and the catch below turns that into a Lua error.
            C2062_GC_JOIN_GANG_WAR_SECEN self = (C2062_GC_JOIN_GANG_WAR_SECEN)LuaObject.checkSelf(l);
            LuaObject.pushValue(l, self.status);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_status(System.IntPtr l)
    {
        try
        {
            C2062_GC_JOIN_GANG_WAR_SECEN self = (C2062_GC_JOIN_GANG_WAR_SECEN)LuaObject.checkSelf(l);
            // status is read as a 16-bit integer, while every other numeric field here is read as
            // a 32-bit integer. The value in slot 2 is therefore converted to a different width
            // for status than for the others.
            System.Int16 v;
            LuaObject.checkType(l, 2, out v);
            self.status = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_score(System.IntPtr l)
    {
        try
        {
            C2062_GC_JOIN_GANG_WAR_SECEN self = (C2062_GC_JOIN_GANG_WAR_SECEN)LuaObject.checkSelf(l);
            LuaObject.pushValue(l, self.score);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_score(System.IntPtr l)
    {
        try
        {
            C2062_GC_JOIN_GANG_WAR_SECEN self = (C2062_GC_JOIN_GANG_WAR_SECEN)LuaObject.checkSelf(l);
            // For example, obj.score = 150 in Lua arrives here with 150 in slot 2, fills v, and
            // stores 150 on the object without pushing a result.
            System.Int32 v;
            LuaObject.checkType(l, 2, out v);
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
    static public int get_gangScore(System.IntPtr l)
    {
        try
        {
            C2062_GC_JOIN_GANG_WAR_SECEN self = (C2062_GC_JOIN_GANG_WAR_SECEN)LuaObject.checkSelf(l);
            LuaObject.pushValue(l, self.gangScore);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_gangScore(System.IntPtr l)
    {
        try
        {
            C2062_GC_JOIN_GANG_WAR_SECEN self = (C2062_GC_JOIN_GANG_WAR_SECEN)LuaObject.checkSelf(l);
            System.Int32 v;
            LuaObject.checkType(l, 2, out v);
            self.gangScore = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_attackPoint(System.IntPtr l)
    {
        try
        {
            C2062_GC_JOIN_GANG_WAR_SECEN self = (C2062_GC_JOIN_GANG_WAR_SECEN)LuaObject.checkSelf(l);
            LuaObject.pushValue(l, self.attackPoint);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_attackPoint(System.IntPtr l)
    {
        try
        {
            C2062_GC_JOIN_GANG_WAR_SECEN self = (C2062_GC_JOIN_GANG_WAR_SECEN)LuaObject.checkSelf(l);
            System.Int32 v;
            LuaObject.checkType(l, 2, out v);
            self.attackPoint = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_count(System.IntPtr l)
    {
        try
        {
            C2062_GC_JOIN_GANG_WAR_SECEN self = (C2062_GC_JOIN_GANG_WAR_SECEN)LuaObject.checkSelf(l);
            LuaObject.pushValue(l, self.count);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_count(System.IntPtr l)
    {
        try
        {
            C2062_GC_JOIN_GANG_WAR_SECEN self = (C2062_GC_JOIN_GANG_WAR_SECEN)LuaObject.checkSelf(l);
            System.Int32 v;
            LuaObject.checkType(l, 2, out v);
            self.count = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_point(System.IntPtr l)
    {
        try
        {
            C2062_GC_JOIN_GANG_WAR_SECEN self = (C2062_GC_JOIN_GANG_WAR_SECEN)LuaObject.checkSelf(l);
            LuaObject.pushValue(l, self.point);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_point(System.IntPtr l)
    {
        try
        {
            C2062_GC_JOIN_GANG_WAR_SECEN self = (C2062_GC_JOIN_GANG_WAR_SECEN)LuaObject.checkSelf(l);
            System.Int32 v;
            LuaObject.checkType(l, 2, out v);
            self.point = v;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_gangWarPointList(System.IntPtr l)
    {
        try
        {
            C2062_GC_JOIN_GANG_WAR_SECEN self = (C2062_GC_JOIN_GANG_WAR_SECEN)LuaObject.checkSelf(l);
            // The whole array is pushed as a single value, so Lua gets one object for the list,
            // not one stack value per element.
            LuaObject.pushValue(l, self.gangWarPointList);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_gangWarPointList(System.IntPtr l)
    {
        try
        {
            C2062_GC_JOIN_GANG_WAR_SECEN self = (C2062_GC_JOIN_GANG_WAR_SECEN)LuaObject.checkSelf(l);
            // Slot 2 must convert to an array of listGangWarPoint. The field is replaced outright,
            // not merged with its old contents.
            listGangWarPoint[] v;
            LuaObject.checkType(l, 2, out v);
            self.gangWarPointList = v;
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
        // Each addMember call below names only the member and adds it to the table that this call
        // leaves on the stack, so this step must come first.
        LuaObject.getTypeTable(l, "C2062_GC_JOIN_GANG_WAR_SECEN");
        // CmdKey has a null setter, so Lua cannot assign it, and its false flag keeps it off the
        // instance members. The true flag on each field below makes that field an instance member.
        LuaObject.addMember(l, "CmdKey", get_CmdKey, null,false);
        LuaObject.addMember(l, "status", get_status, set_status, true);
        LuaObject.addMember(l, "score", get_score, set_score, true);
        LuaObject.addMember(l, "gangScore", get_gangScore, set_gangScore, true);
        LuaObject.addMember(l, "attackPoint", get_attackPoint, set_attackPoint, true);
        LuaObject.addMember(l, "count", get_count, set_count, true);
        LuaObject.addMember(l, "point", get_point, set_point, true);
        LuaObject.addMember(l, "gangWarPointList", get_gangWarPointList, set_gangWarPointList, true);
        // This must be the final step, as it uses the filled table. It exposes constructor to Lua
        // and links the ProtocolBase type so that inherited members resolve.
        LuaObject.createTypeMetatable(l, constructor, typeof(C2062_GC_JOIN_GANG_WAR_SECEN),typeof(Net.Package.ProtocolBase));
    }
}
