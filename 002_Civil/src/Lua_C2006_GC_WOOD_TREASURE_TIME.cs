/*
 * Makes the C2006_GC_WOOD_TREASURE_TIME message usable from Lua scripts through SLua. Scripts can
 * construct it, read the fixed CmdKey, and get or set status plus the two 64-bit fields woodCDTime
 * and woodResetTime. Getters take the instance from stack slot 1 and push one value. Setters read
 * stack slot 2 as the field's exact type before assigning. reg ties all of these callbacks to the
 * type table, so they exist in Lua only once it has run. Every callback converts a caught
 * exception into a Lua error instead of letting it escape.
 */
using System;
using Net;
using Net.Package;
using LuaInterface;
using SLua;
public class Lua_C2006_GC_WOOD_TREASURE_TIME : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            C2006_GC_WOOD_TREASURE_TIME o=new C2006_GC_WOOD_TREASURE_TIME();
            // The new object is pushed and one result is reported to Lua.
            pushValue(l, o);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_CmdKey(IntPtr l) {
        try {
            // This binding's constant is 20061027; it is pushed directly, so no instance lookup
            // can fail here.
            pushValue(l, 20061027);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_status(IntPtr l) {
        try {
            // If slot 1 does not hold a usable instance, the resulting exception is caught below
            // and reported as a Lua error.
            C2006_GC_WOOD_TREASURE_TIME self=(C2006_GC_WOOD_TREASURE_TIME)checkSelf(l);
            pushValue(l, self.status);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_status(IntPtr l) {
        try {
            C2006_GC_WOOD_TREASURE_TIME self=(C2006_GC_WOOD_TREASURE_TIME)checkSelf(l);
            System.Int16 v;
            // Read as Int16 to match status.
            checkType(l,2,out v);
            self.status=v;
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_woodCDTime(IntPtr l) {
        try {
            C2006_GC_WOOD_TREASURE_TIME self=(C2006_GC_WOOD_TREASURE_TIME)checkSelf(l);
            pushValue(l, self.woodCDTime);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_woodCDTime(IntPtr l) {
        try {
            C2006_GC_WOOD_TREASURE_TIME self=(C2006_GC_WOOD_TREASURE_TIME)checkSelf(l);
            System.Int64 v;
            // woodCDTime is read as Int64.
            checkType(l,2,out v);
            self.woodCDTime=v;
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_woodResetTime(IntPtr l) {
        try {
            C2006_GC_WOOD_TREASURE_TIME self=(C2006_GC_WOOD_TREASURE_TIME)checkSelf(l);
            pushValue(l, self.woodResetTime);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_woodResetTime(IntPtr l) {
        try {
            C2006_GC_WOOD_TREASURE_TIME self=(C2006_GC_WOOD_TREASURE_TIME)checkSelf(l);
            System.Int64 v;
            // woodResetTime is also read as Int64, the same as woodCDTime.
            checkType(l,2,out v);
            self.woodResetTime=v;
            // Zero results are returned because assignment leaves nothing on the stack.
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

	static public void reg(IntPtr l) {
		getTypeTable(l,"C2006_GC_WOOD_TREASURE_TIME");
        // Read-only: no setter is passed, and the false flag sets it apart from the per-instance
        // fields that follow.
        addMember(l,"CmdKey",get_CmdKey,null,false);
        addMember(l,"status",get_status,set_status,true);
        addMember(l,"woodCDTime",get_woodCDTime,set_woodCDTime,true);
        addMember(l,"woodResetTime",get_woodResetTime,set_woodResetTime,true);
        // Completes the type table opened by getTypeTable, with the constructor and ProtocolBase
        // as the parent type.
        createTypeMetatable(l,constructor, typeof(C2006_GC_WOOD_TREASURE_TIME),typeof(ProtocolBase));
	}
}
