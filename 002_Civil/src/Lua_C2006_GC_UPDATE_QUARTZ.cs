/*
 * Binds the C2006_GC_UPDATE_QUARTZ message to Lua via SLua, giving scripts a constructor, a
 * read-only CmdKey and read-write access to status, cbResetTime and id. Each getter fetches the
 * instance from the first stack slot with checkSelf and pushes one field. Each setter reads the
 * new value from the second slot as the field's C# type and assigns it. reg is the only place
 * these callbacks are attached to the type table, so Lua sees none of them until it has run.
 */
using System;
using Net;
using Net.Package;
using LuaInterface;
using SLua;
public class Lua_C2006_GC_UPDATE_QUARTZ : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            C2006_GC_UPDATE_QUARTZ o=new C2006_GC_UPDATE_QUARTZ();
            pushValue(l, o);
            // One result, the freshly created object, is left on the Lua stack.
            return 1;
        }
        catch (Exception e) {
            // Any exception from construction reaches the script as a Lua error with the exception
            // text.
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_CmdKey(IntPtr l) {
        try {
            // The constant here is 20061026, not the 20061036 used by the season-rewards binding;
            // no instance is read.
            pushValue(l, 20061026);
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
            C2006_GC_UPDATE_QUARTZ self=(C2006_GC_UPDATE_QUARTZ)checkSelf(l);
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
            C2006_GC_UPDATE_QUARTZ self=(C2006_GC_UPDATE_QUARTZ)checkSelf(l);
            System.Int16 v;
            // status is read as Int16, the same width as in the other C2006 bindings.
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
    static public int get_cbResetTime(IntPtr l) {
        try {
            C2006_GC_UPDATE_QUARTZ self=(C2006_GC_UPDATE_QUARTZ)checkSelf(l);
            pushValue(l, self.cbResetTime);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_cbResetTime(IntPtr l) {
        try {
            C2006_GC_UPDATE_QUARTZ self=(C2006_GC_UPDATE_QUARTZ)checkSelf(l);
            System.Int64 v;
            // cbResetTime is read as Int64, the widest field in this class.
            checkType(l,2,out v);
            self.cbResetTime=v;
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_id(IntPtr l) {
        try {
            C2006_GC_UPDATE_QUARTZ self=(C2006_GC_UPDATE_QUARTZ)checkSelf(l);
            pushValue(l, self.id);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_id(IntPtr l) {
        try {
            C2006_GC_UPDATE_QUARTZ self=(C2006_GC_UPDATE_QUARTZ)checkSelf(l);
            System.Int32 v;
            // id is read as Int32.
            checkType(l,2,out v);
            self.id=v;
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

	static public void reg(IntPtr l) {
		getTypeTable(l,"C2006_GC_UPDATE_QUARTZ");
        // CmdKey gets no setter and a false flag, unlike the three fields below, which get setters
        // and true.
        addMember(l,"CmdKey",get_CmdKey,null,false);
        addMember(l,"status",get_status,set_status,true);
        addMember(l,"cbResetTime",get_cbResetTime,set_cbResetTime,true);
        addMember(l,"id",get_id,set_id,true);
        // Must come after all addMember calls: it finishes the type table, attaches the
        // constructor and sets ProtocolBase as the parent.
        createTypeMetatable(l,constructor, typeof(C2006_GC_UPDATE_QUARTZ),typeof(ProtocolBase));
	}
}
