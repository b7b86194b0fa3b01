/*
 * Binds the C2035_GC_APPOINT packet for Lua, exposing a constant CmdKey and a read-write status
 * field. reg adds both members to the type table, then builds the metatable with the constructor
 * and ProtocolBase as base type.
 */
using System;
using SLua;
using LuaInterface;
using Net.Package;

public class Lua_C2035_GC_APPOINT : LuaObject {
	public Lua_C2035_GC_APPOINT() {
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2035_GC_APPOINT o = new C2035_GC_APPOINT();
			pushValue(l, o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l, 20351014);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			// checkSelf takes the packet from stack slot 1. If that is some other type the cast
			// throws, and the catch turns this into a Lua error.
			C2035_GC_APPOINT self=(C2035_GC_APPOINT)checkSelf(l);
			pushValue(l, self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C2035_GC_APPOINT self=(C2035_GC_APPOINT)checkSelf(l);
			short v;
			checkType(l,2,out v);
			self.status=v;
			// Returns 0 because a setter leaves no value on the stack.
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2035_GC_APPOINT");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		createTypeMetatable(l,constructor, typeof(C2035_GC_APPOINT),typeof(Net.Package.ProtocolBase));
	}
}
