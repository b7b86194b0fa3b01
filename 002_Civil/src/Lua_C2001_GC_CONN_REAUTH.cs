/*
 * Binds the C2001_GC_CONN_REAUTH message to Lua with SLua, letting scripts construct it, read the
 * fixed CmdKey and get or set status and sessionKey. The field callbacks take the object from
 * stack index 1, and every callback returns how many values it pushed.
 */
using System;

public class Lua_C2001_GC_CONN_REAUTH : SLua.LuaObject {
	public Lua_C2001_GC_CONN_REAUTH() {}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			// The new object is the single value returned to Lua.
			C2001_GC_CONN_REAUTH o=new C2001_GC_CONN_REAUTH();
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
			pushValue(l,20010129);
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
			C2001_GC_CONN_REAUTH self=(C2001_GC_CONN_REAUTH)checkSelf(l);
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
			C2001_GC_CONN_REAUTH self=(C2001_GC_CONN_REAUTH)checkSelf(l);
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
	static public int get_sessionKey(IntPtr l) {
		try {
			C2001_GC_CONN_REAUTH self=(C2001_GC_CONN_REAUTH)checkSelf(l);
			pushValue(l,self.sessionKey);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_sessionKey(IntPtr l) {
		try {
			C2001_GC_CONN_REAUTH self=(C2001_GC_CONN_REAUTH)checkSelf(l);
			System.Int32 v;
			// sessionKey is read from index 2 as Int32, while status uses Int16.
			checkType(l,2,out v);
			self.sessionKey=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2001_GC_CONN_REAUTH");
		// The null setter keeps CmdKey read-only in Lua, and false registers it apart from the
		// instance-bound fields.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"sessionKey",get_sessionKey,set_sessionKey,true);
		// Builds the metatable from the filled table, naming the constructor and ProtocolBase as
		// the base type, so it must follow the addMember calls.
		createTypeMetatable(l,constructor, typeof(C2001_GC_CONN_REAUTH),typeof(Net.Package.ProtocolBase));
	}
}
