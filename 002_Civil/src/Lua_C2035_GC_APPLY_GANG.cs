/*
 * Exposes the C2035_GC_APPLY_GANG packet to Lua through SLua. reg builds the type table, adds a
 * constant CmdKey and readable, writable status and gangId members, then sets up the metatable
 * with the constructor and ProtocolBase as parent. Each callback takes the Lua state, works on the
 * stack and returns how many values it pushed. Exceptions are turned into Lua errors.
 */
using System;
using SLua;
using LuaInterface;
using Net.Package;

public class Lua_C2035_GC_APPLY_GANG : LuaObject {
	public Lua_C2035_GC_APPLY_GANG() {
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		// Any exception, such as a failing packet constructor, is caught and raised in Lua with
		// its full text. The return 0 after luaL_error only gives every C# path a value.
		try {
			C2035_GC_APPLY_GANG o = new C2035_GC_APPLY_GANG();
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
			// Pushes a literal without calling checkSelf, so it needs no packet instance.
			pushValue(l, 20351008);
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
			C2035_GC_APPLY_GANG self=(C2035_GC_APPLY_GANG)checkSelf(l);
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
			C2035_GC_APPLY_GANG self=(C2035_GC_APPLY_GANG)checkSelf(l);
			short v;
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_gangId(IntPtr l) {
		try {
			C2035_GC_APPLY_GANG self=(C2035_GC_APPLY_GANG)checkSelf(l);
			pushValue(l,self.gangId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_gangId(IntPtr l) {
		try {
			C2035_GC_APPLY_GANG self=(C2035_GC_APPLY_GANG)checkSelf(l);
			long v;
			checkType(l,2,out v);
			self.gangId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2035_GC_APPLY_GANG");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"gangId",get_gangId,set_gangId,true);
		createTypeMetatable(l,constructor, typeof(C2035_GC_APPLY_GANG),typeof(Net.Package.ProtocolBase));
	}
}
