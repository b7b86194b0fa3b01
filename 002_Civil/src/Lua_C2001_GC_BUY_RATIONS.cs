/*
 * Exposes C2001_GC_BUY_RATIONS to Lua scripts through SLua, with a constructor, the constant
 * CmdKey, and paired getters and setters for status, times and total_times. Each callback wraps
 * its work in try/catch and raises a Lua error with the exception text instead of letting the
 * exception leave the callback. Call reg during Lua state setup so the members exist before any
 * script uses the type.
 */
using System;

public class Lua_C2001_GC_BUY_RATIONS : SLua.LuaObject {
	public Lua_C2001_GC_BUY_RATIONS() {}
	/// <summary>
	/// The native-callback attribute lets the Lua runtime call this static method through a
	/// function pointer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2001_GC_BUY_RATIONS o=new C2001_GC_BUY_RATIONS();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			// Pushes a fixed command key without reading any object, which is why there is no
			// checkSelf call here.
			pushValue(l,20010127);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			C2001_GC_BUY_RATIONS self=(C2001_GC_BUY_RATIONS)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C2001_GC_BUY_RATIONS self=(C2001_GC_BUY_RATIONS)checkSelf(l);
			System.Int16 v;
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_times(IntPtr l) {
		try {
			C2001_GC_BUY_RATIONS self=(C2001_GC_BUY_RATIONS)checkSelf(l);
			pushValue(l,self.times);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_times(IntPtr l) {
		try {
			C2001_GC_BUY_RATIONS self=(C2001_GC_BUY_RATIONS)checkSelf(l);
			// times and total_times are both read as Int32 from stack index 2, and index 1 is the
			// object found by checkSelf.
			System.Int32 v;
			checkType(l,2,out v);
			self.times=v;
			// The setter returns zero results because it only writes the field and leaves nothing
			// on the Lua stack.
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_total_times(IntPtr l) {
		try {
			C2001_GC_BUY_RATIONS self=(C2001_GC_BUY_RATIONS)checkSelf(l);
			pushValue(l,self.total_times);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_total_times(IntPtr l) {
		try {
			C2001_GC_BUY_RATIONS self=(C2001_GC_BUY_RATIONS)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.total_times=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2001_GC_BUY_RATIONS");
		// Registered with no setter, so scripts can read CmdKey but not assign it, and the false
		// flag marks it as not bound to an instance.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"times",get_times,set_times,true);
		addMember(l,"total_times",get_total_times,set_total_times,true);
		createTypeMetatable(l,constructor, typeof(C2001_GC_BUY_RATIONS),typeof(Net.Package.ProtocolBase));
	}
}
