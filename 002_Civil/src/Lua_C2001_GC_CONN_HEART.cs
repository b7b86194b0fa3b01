/*
 * Gives Lua scripts access to C2001_GC_CONN_HEART objects through SLua: construction, the constant
 * CmdKey, and read/write access to status, clientTime and serverTime. Each getter pushes one value
 * and reports 1. Each setter reads its new value from stack index 2 and reports 0, and failures
 * become Lua errors. reg must run during setup, before scripts use the type.
 */
using System;

public class Lua_C2001_GC_CONN_HEART : SLua.LuaObject {
	public Lua_C2001_GC_CONN_HEART() {}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2001_GC_CONN_HEART o=new C2001_GC_CONN_HEART();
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
			// There is no checkSelf here because the key is a constant that does not depend on the
			// object.
			pushValue(l,20010132);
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
			C2001_GC_CONN_HEART self=(C2001_GC_CONN_HEART)checkSelf(l);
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
			C2001_GC_CONN_HEART self=(C2001_GC_CONN_HEART)checkSelf(l);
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
	static public int get_clientTime(IntPtr l) {
		try {
			C2001_GC_CONN_HEART self=(C2001_GC_CONN_HEART)checkSelf(l);
			pushValue(l,self.clientTime);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_clientTime(IntPtr l) {
		try {
			C2001_GC_CONN_HEART self=(C2001_GC_CONN_HEART)checkSelf(l);
			// The two time fields are read as Int64, wider than the Int16 status, so the Lua value
			// is taken as a 64-bit integer before it is stored.
			System.Int64 v;
			checkType(l,2,out v);
			self.clientTime=v;
			return 0;
		}
		catch(Exception e) {
			// Turns the caught exception into a Lua error, so the calling script sees the failure
			// with its message.
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_serverTime(IntPtr l) {
		try {
			C2001_GC_CONN_HEART self=(C2001_GC_CONN_HEART)checkSelf(l);
			pushValue(l,self.serverTime);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_serverTime(IntPtr l) {
		try {
			C2001_GC_CONN_HEART self=(C2001_GC_CONN_HEART)checkSelf(l);
			System.Int64 v;
			checkType(l,2,out v);
			self.serverTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2001_GC_CONN_HEART");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"clientTime",get_clientTime,set_clientTime,true);
		addMember(l,"serverTime",get_serverTime,set_serverTime,true);
		// Comes after every addMember so the completed table becomes the metatable, linked to the
		// constructor and to ProtocolBase as the base type.
		createTypeMetatable(l,constructor, typeof(C2001_GC_CONN_HEART),typeof(Net.Package.ProtocolBase));
	}
}
