/*
 * Gives Lua access to C2032_GC_MASTER_BATTLE_RESULT through SLua: a constructor, a read-only
 * CmdKey, and read/write accessors for status, battleResult, killsCount and challengeTime. reg
 * adds these members to the type table named after the class. It then calls createTypeMetatable
 * with Net.Package.ProtocolBase as parent, so inherited members resolve through that type. Getters
 * take the instance from stack index 1 and push one value. Setters convert stack index 2 to the
 * field's type and push nothing, and errors in either become Lua errors.
 */
using System;
using SLua;
using LuaInterface;
using UnityEngine;
public class Lua_C2032_GC_MASTER_BATTLE_RESULT : LuaObject
{
    /// <summary>
    /// Creates and pushes one new instance and returns 1. Any exception is turned into a Lua error
    /// below.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try
        {
            C2032_GC_MASTER_BATTLE_RESULT o;
            o = new C2032_GC_MASTER_BATTLE_RESULT();
            pushValue(l, o);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_CmdKey(IntPtr l)
    {
        try
        {
            // Pushes the literal key without touching an instance, which is why reg registers it
            // as static.
            pushValue(l, (int)20323207);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_status(IntPtr l)
    {
        try
        {
            // checkSelf reads stack index 1; calling the accessor on anything other than this
            // message type makes the cast throw.
            C2032_GC_MASTER_BATTLE_RESULT self=(C2032_GC_MASTER_BATTLE_RESULT)checkSelf(l);
            pushValue(l,self.status);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_status(IntPtr l)
    {
        try
        {
            C2032_GC_MASTER_BATTLE_RESULT self=(C2032_GC_MASTER_BATTLE_RESULT)checkSelf(l);
            short v;
            checkType(l,2,out v);
            self.status=v;
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_battleResult(IntPtr l)
    {
        try
        {
            C2032_GC_MASTER_BATTLE_RESULT self=(C2032_GC_MASTER_BATTLE_RESULT)checkSelf(l);
            pushValue(l,self.battleResult);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_battleResult(IntPtr l)
    {
        try
        {
            C2032_GC_MASTER_BATTLE_RESULT self=(C2032_GC_MASTER_BATTLE_RESULT)checkSelf(l);
            byte v;
            // battleResult is a byte, so only 0 to 255 can be stored; a wider Lua number does not
            // fit this field.
            checkType(l,2,out v);
            self.battleResult=v;
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_killsCount(IntPtr l)
    {
        try
        {
            C2032_GC_MASTER_BATTLE_RESULT self=(C2032_GC_MASTER_BATTLE_RESULT)checkSelf(l);
            pushValue(l,self.killsCount);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_killsCount(IntPtr l)
    {
        try
        {
            C2032_GC_MASTER_BATTLE_RESULT self=(C2032_GC_MASTER_BATTLE_RESULT)checkSelf(l);
            int v;
            // killsCount and challengeTime are ints, each read from argument 2 through the int
            // overload of checkType.
            checkType(l,2,out v);
            self.killsCount=v;
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_challengeTime(IntPtr l)
    {
        try
        {
            C2032_GC_MASTER_BATTLE_RESULT self=(C2032_GC_MASTER_BATTLE_RESULT)checkSelf(l);
            pushValue(l,self.challengeTime);
            return 1;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_challengeTime(IntPtr l)
    {
        try
        {
            C2032_GC_MASTER_BATTLE_RESULT self=(C2032_GC_MASTER_BATTLE_RESULT)checkSelf(l);
            int v;
            // Stores the converted value directly; no range check is done here beyond what the int
            // conversion performs.
            checkType(l,2,out v);
            self.challengeTime=v;
            return 0;
        }
        catch(Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// Order matters: getTypeTable opens the table, the addMember calls fill it, and
    /// createTypeMetatable finishes it.
    /// </summary>
    static public void reg(IntPtr l)
    {
        getTypeTable(l,"C2032_GC_MASTER_BATTLE_RESULT");
        // Null setter plus false flag: a static, read-only member.
        addMember(l,"CmdKey",get_CmdKey,null,false);
        addMember(l,"status",get_status,set_status,true);
        addMember(l,"battleResult",get_battleResult,set_battleResult,true);
        addMember(l,"killsCount",get_killsCount,set_killsCount,true);
        addMember(l,"challengeTime",get_challengeTime,set_challengeTime,true);
        createTypeMetatable(l,constructor, typeof(C2032_GC_MASTER_BATTLE_RESULT),typeof(Net.Package.ProtocolBase));
    }
}
