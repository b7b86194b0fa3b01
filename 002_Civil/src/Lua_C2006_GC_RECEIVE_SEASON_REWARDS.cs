/*
 * Exposes the C2006_GC_RECEIVE_SEASON_REWARDS message type to Lua scripts through SLua. reg builds
 * the Lua type table, the constructor lets scripts create instances, and paired getter and setter
 * callbacks read and write the status and isHaveReward fields on the object passed as self. CmdKey
 * is a fixed number that is returned without touching any instance. Every callback catches its own
 * exceptions and reports them to the script as Lua errors.
 */
using System;
using Net;
using Net.Package;
using LuaInterface;
using SLua;
public class Lua_C2006_GC_RECEIVE_SEASON_REWARDS : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            C2006_GC_RECEIVE_SEASON_REWARDS o=new C2006_GC_RECEIVE_SEASON_REWARDS();
            // The return value tells Lua how many results were pushed, here one: the new object.
            pushValue(l, o);
            return 1;
        }
        catch (Exception e) {
            // Turns the managed exception into a Lua error carrying the exception text, so the
            // calling script sees a script error.
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_CmdKey(IntPtr l) {
        try {
            // Pushes the constant 20061036 without calling checkSelf, so reading it needs no valid
            // instance on the stack.
            pushValue(l, 20061036);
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
            // checkSelf takes the object from the first stack slot, where Lua places self for a
            // field access.
            C2006_GC_RECEIVE_SEASON_REWARDS self=(C2006_GC_RECEIVE_SEASON_REWARDS)checkSelf(l);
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
            C2006_GC_RECEIVE_SEASON_REWARDS self=(C2006_GC_RECEIVE_SEASON_REWARDS)checkSelf(l);
            System.Int16 v;
            // Slot 1 holds self and slot 2 the value being assigned; it is read as Int16 to match
            // the type of status.
            checkType(l,2,out v);
            self.status=v;
            // A setter pushes nothing, so it reports zero results.
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_isHaveReward(IntPtr l) {
        try {
            C2006_GC_RECEIVE_SEASON_REWARDS self=(C2006_GC_RECEIVE_SEASON_REWARDS)checkSelf(l);
            pushValue(l, self.isHaveReward);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_isHaveReward(IntPtr l) {
        try {
            C2006_GC_RECEIVE_SEASON_REWARDS self=(C2006_GC_RECEIVE_SEASON_REWARDS)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.isHaveReward=v;
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

	static public void reg(IntPtr l) {
		getTypeTable(l,"C2006_GC_RECEIVE_SEASON_REWARDS");
        // No setter is given, so scripts can read CmdKey but not assign it; the last flag is false
        // here, while the per-object fields pass true.
        addMember(l,"CmdKey",get_CmdKey,null,false);
        addMember(l,"status",get_status,set_status,true);
        addMember(l,"isHaveReward",get_isHaveReward,set_isHaveReward,true);
        // Closes the registration that getTypeTable opened, attaching the constructor and naming
        // ProtocolBase as the parent type.
        createTypeMetatable(l,constructor, typeof(C2006_GC_RECEIVE_SEASON_REWARDS),typeof(ProtocolBase));
	}
}
